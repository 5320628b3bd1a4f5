/*
 * Unity component whose Start, Update and Main bodies are empty, so it does nothing.
 */
using System;
[System.Serializable]
public class customize : UnityEngine.MonoBehaviour
{
    public void Start()
    {
    }

    public void Update()
    {
    }

    public void Main()
    {
    }
}
