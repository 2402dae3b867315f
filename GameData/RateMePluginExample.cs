/*
 * Subscribes to the static RateMeListener button events in Start and removes them in OnDestroy;
 * draws a button whose click calls RateMe.askToRate, and each handler only writes a log line.
 */
using System;
using UnityEngine;

public class RateMePluginExample : MonoBehaviour
{

    /* provide your own app ids! */

    private static string APP_ID = "com.example.yourapp";

    // Use this for initialization
    void Start()
    {

        // The events are static, so these handlers must be removed in OnDestroy, or the events
        // would keep referencing a destroyed component.
        RateMeListener.OnRateClickedEvent += OnRateClicked;
        RateMeListener.OnRemindMeClickedEvent += OnRemindMeClicked;
        RateMeListener.OnCancelClickedEvent += OnCancelClicked;



        // The TimeSpan(days, hours, minutes, seconds) constructor gives 30 seconds here.
        RateMe.setRemindMeDelay (new TimeSpan (0, 0, 0, 30));

    }

    void OnDestroy()
    {
        RateMeListener.OnRateClickedEvent -= OnRateClicked;
        RateMeListener.OnRemindMeClickedEvent -= OnRemindMeClicked;
        RateMeListener.OnCancelClickedEvent -= OnCancelClicked;
    }


    void OnGUI()
    {
        // GUI.Button returns true only for the click itself, so askToRate runs once per press.
        if (GUI.Button(new Rect(10, 10, 200, 200), "Ask the user to rate"))
        {

            RateMe.askToRate(
                APP_ID,
                "Rate this app!",
                "If you enjoy it, rate it!",
                "Rate",
                "Remind Me Later",
                "Don't ask again"
            );
        }
    }


    private void OnRateClicked()
    {
        Debug.Log ("RateMePluginExample - Rate button clicked");

    }

    private void OnRemindMeClicked()
    {
        Debug.Log ("RateMePluginExample - RemindMe button clicked");

    }

    private void OnCancelClicked()
    {
        Debug.Log ("RateMePluginExample - Cancel button clicked");
    }
}
