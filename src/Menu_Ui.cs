/*
 * Main menu behaviour that shows a banner ad when the scene starts and removes it before loading
 * the game scene or quitting.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Menu_Ui : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        GetComponent<AdControl>().RequestBanner();
    }

    void Show_Big_Ad()
    {
        GetComponent<AdControl>().DestroyBanner();
        GetComponent<AdControl>().ShowInterstitial();
    }

    public void Play()
    {
        // The banner is removed before leaving the menu scene.
        GetComponent<AdControl>().DestroyBanner();
        SceneManager.LoadScene("Game");
    }

    public void Exit()
    {
        GetComponent<AdControl>().DestroyBanner();
        Application.Quit();
    }
}
