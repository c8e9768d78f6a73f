/*
 * Game-over screen that reads the score saved in PlayerPrefs, raises the stored high score when
 * beaten, and shows both. Start also requests a banner and, depending on the score, preloads one
 * full-screen ad, recording which in adType. Escape or Play later shows that ad before loading the
 * next scene, while Exit quits.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Over_Ui : MonoBehaviour
{

    public Text hScore;
    public Text Score;

    int adType;
    int cur_score;
    // Use this for initialization
    void Start()
    {
        adType = 0;
        cur_score = PlayerPrefs.GetInt("fsk_score");
        Score.text = "Score: " + cur_score;
        // With the default of 0, the first game with a positive score sets the high score.
        int highScore = PlayerPrefs.GetInt("fsk_highScore", 0);
        // Strict comparison, so a tie leaves the stored value unchanged.
        if (cur_score > highScore)
        {
            PlayerPrefs.SetInt("fsk_highScore", cur_score);
            highScore = cur_score;
        }
        hScore.text = "High Score: " + highScore;

        GetComponent<AdControl>().RequestBanner();
        if (cur_score >= 20)
        {
            // The integer overload excludes the upper bound, so adType is 1 or 2.
            adType = UnityEngine.Random.Range(1, 3);
            if (adType == 1)
            {
                GetComponent<AdControl>().RequestInterstitial();
            }
            else if (adType == 2)
            {
                GetComponent<AdControl>().RequestRewardBasedVideo();
            }
        }
        else if(cur_score > 10)
        {
            adType = 1;
            GetComponent<AdControl>().RequestInterstitial();
        }
    }

    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            GetComponent<AdControl>().DestroyBanner();
            // adType names the ad requested in Start; 0 shows nothing extra.
            if (adType == 1)
            {
                GetComponent<AdControl>().ShowInterstitial();
            }
            else if (adType == 2)
            {
                GetComponent<AdControl>().ShowRewardBasedVideo();
            }
            SceneManager.LoadScene("Menu");
        }
    }

    public void Play()
    {
        GetComponent<AdControl>().DestroyBanner();
        if (adType == 1)
        {
            GetComponent<AdControl>().ShowInterstitial();
        }
        else if (adType == 2)
        {
            GetComponent<AdControl>().ShowRewardBasedVideo();
        }
        SceneManager.LoadScene("Game");
    }

    public void Exit()
    {
        GetComponent<AdControl>().DestroyBanner();
        GetComponent<AdControl>().DestroyInterstitial();
        Application.Quit();
    }
}
