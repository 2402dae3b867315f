// Stand-in for the RateMe Unity plugin, which asks the user to rate the app in its store. It does
// the plugin's work on the console: the dialog is printed, the user's choice is read from standard
// input, and no store is opened.
using System;

public static class RateMeListener
{
    public static event Action OnRateClickedEvent;
    public static event Action OnRemindMeClickedEvent;
    public static event Action OnCancelClickedEvent;

    internal static void RateClicked()
    {
        OnRateClickedEvent?.Invoke();
    }

    internal static void RemindMeClicked()
    {
        OnRemindMeClickedEvent?.Invoke();
    }

    internal static void CancelClicked()
    {
        OnCancelClickedEvent?.Invoke();
    }
}

public static class RateMe
{
    private static TimeSpan s_remindMeDelay = TimeSpan.Zero;
    private static DateTime s_askAgainAt = DateTime.MinValue;
    private static bool s_neverAsk;

    public static void setRemindMeDelay(TimeSpan delay)
    {
        s_remindMeDelay = delay;
    }

    /// <summary>
    /// Shows the dialog and raises the event of the button that the user picks, by its number or
    /// its text. Asks nothing after "don't ask again", nor before the remind delay has passed.
    /// </summary>
    public static void askToRate(string appId, string title, string message, string rateButton, string remindButton, string cancelButton)
    {
        if (s_neverAsk || DateTime.UtcNow < s_askAgainAt) return;

        Console.WriteLine(title);
        Console.WriteLine(message);
        Console.WriteLine("1) " + rateButton + "  2) " + remindButton + "  3) " + cancelButton);
        string choice = (Console.ReadLine() ?? "").Trim();

        if (choice == "1" || choice == rateButton)
        {
            Console.WriteLine("market://details?id=" + appId);
            RateMeListener.RateClicked();
        }
        else if (choice == "2" || choice == remindButton)
        {
            s_askAgainAt = DateTime.UtcNow + s_remindMeDelay;
            RateMeListener.RemindMeClicked();
        }
        else if (choice == "3" || choice == cancelButton)
        {
            s_neverAsk = true;
            RateMeListener.CancelClicked();
        }
    }
}
