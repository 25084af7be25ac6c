/*
 * Holds a single public depth field whose default is 2.
 */
using UnityEngine;

public class AbstractResMap
{
    public int depth = 2; //一般为二
}
