using net.velmevel.proto;
using UnityEngine;

public class UIMiniGameScrollItem : MonoBehaviour
{
    public UIMiniGameScrollItem()
    {
    }

    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }
}
