/*
 * Scene component that stores a tee's direction, Right unless changed.
 */
using UnityEngine;

public class GolfTee : MonoBehaviour {

    public TeeDirection teeDirection = TeeDirection.Right;

    public enum TeeDirection {
        Right,
        Left
    }

}
