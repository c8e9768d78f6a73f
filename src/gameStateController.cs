using UnityEngine;

public class gameStateController : MonoBehaviour
{
    /// <summary>
    /// Plain string, so any comparison must match "Intro" exactly, case included.
    /// </summary>
    public string gameState = "Intro";
    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }
}
