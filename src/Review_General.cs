/*
 * Responds to the review popup's buttons: each logs a custom analytics event, updates PlayerPrefs
 * counters and hides the popup's GameObject. Both decline handlers share Lock, which lowers the
 * stored high-score count and sets the locked flag to 1, while both accept handlers raise the
 * show-times counter and then open an external page.
 */
using UnityEngine;

/// <summary>
/// This class handles the review popup panel
/// </summary>
public class Review_General : MonoBehaviour
{
    private const string popup_show_times_ID = "Reveiw Pup Up Times";
    private const string new_high_score_count_ID = "New High Score Count";
    private const string review_locked_ID = "Review Locked";

    public void Decline_Feedback()
    {
        Lock();
        UnityEngine.Analytics.Analytics.CustomEvent("Decline Button Clicked - Feedback");
        gameObject.SetActive(false);
    }

    public void Decline_Appstore()
    {
        Lock();
        UnityEngine.Analytics.Analytics.CustomEvent("Decline Button Clicked - Review Store");
        gameObject.SetActive(false);
    }

    public void Support()
    {
        UnityEngine.Analytics.Analytics.CustomEvent("Feedback Button Clicked");
        // A missing key reads as 0, and the counter only rises while below 2, so repeated clicks
        // leave it at 2 at most.
        if (PlayerPrefs.GetInt(popup_show_times_ID) < 2)
        {
            PlayerPrefs.SetInt(popup_show_times_ID, PlayerPrefs.GetInt(popup_show_times_ID) + 1);
        }
        Application.OpenURL("http://www.gamestudio.example");
        gameObject.SetActive(false);
    }

    public void ReviewInStore()
    {
        UnityEngine.Analytics.Analytics.CustomEvent("Review Store Button Clicked");
        if (PlayerPrefs.GetInt(popup_show_times_ID) < 2)
        {
            PlayerPrefs.SetInt(popup_show_times_ID, PlayerPrefs.GetInt(popup_show_times_ID) + 1);
        }
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.gamestudio.samurai");
        gameObject.SetActive(false);
    }

    void Lock()
    {
        // With no stored count this writes -1, since a missing key reads as 0.
        PlayerPrefs.SetInt(new_high_score_count_ID, PlayerPrefs.GetInt(new_high_score_count_ID) - 1);
        PlayerPrefs.SetInt(review_locked_ID, 1);
    }
}
