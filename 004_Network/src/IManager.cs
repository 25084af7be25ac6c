/*
 * Abstract Unity component base for managers with Initialize, StartManager and Shutdown.
 */
using UnityEngine;

public abstract class IManager : MonoBehaviour
{
    public abstract void Initialize();
    public abstract void StartManager();
    public abstract void Shutdown();
}
