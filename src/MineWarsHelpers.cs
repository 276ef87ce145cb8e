/*
 * Prices a speed-up from a remaining time and turns integers and second counts into display text.
 * The price grows linearly in seconds, at a lower rate per second in each longer time band. The
 * formatters use the invariant number format or a TimeSpan and share no state.
 */
using System;
using System.Globalization;
using System.Security.Cryptography;
using UnityEngine;
using Random = UnityEngine.Random;

public static class MineWarsHelpers
{
    public static int GetSpeedupPrice(int timeRemaining)
    {
        int stCost = 0;
        // timeRemaining is read as minutes. A negative value matches no band below, so the price
        // stays 0.
        int timeInSeconds = timeRemaining*60;

        if (timeInSeconds == 0){ stCost = 0; } // 0 min
        if( timeInSeconds > 0 	&& timeInSeconds <= 60) 	{ stCost = 1; } // 1 min
        // 30 minutes gives 1800 s, and 0.0053672316 * 1740 + 1 = 10.34, which truncates to 10. The
        // bands meet at 20 and 260, so the price has no jump between them.
        if( timeInSeconds > 60 	&& timeInSeconds <= 3600) 	{ stCost = (int) (0.0053672316f * (timeInSeconds - 60) + 1); } // 1-60 mins
        if( timeInSeconds > 3600 && timeInSeconds <= 86400) { stCost = (int) (0.0028985508f * (timeInSeconds - 3600) + 20); } // 1-24 hours
        if( timeInSeconds > 86400)						    { stCost = (int) (0.0014274692f * (timeInSeconds - 86400) + 260); } // 1 day - unlimited
        return stCost;
    }

    public static string FormatNumber (int number, string separator = ",")
    {
        // The "#,#" pattern prints no digits for zero, so zero is returned directly.
        if (number == 0)
        {
            return "0";
        }
        // The invariant format info is read-only, so a clone is edited instead.
        NumberFormatInfo temp = (NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();
        temp.NumberGroupSeparator = separator;
        return number.ToString("#,#", temp);

    }

    public static string FormatGeneralUseTimer(int totalSeconds, string template)
    {
        var timeSpan = new TimeSpan(0, 0, totalSeconds);
        return template.Replace("{d}", timeSpan.Days.ToString())
                .Replace("{h}", timeSpan.Hours.ToString())
                .Replace("{m}", timeSpan.Minutes.ToString())
                .Replace("{s}", timeSpan.Seconds.ToString());
    }

    public static string HourForInfo(int totalSeconds)
    {
        TimeSpan timeSpan = new TimeSpan(0, 0, totalSeconds);
        
        // Only the largest nonzero unit and the next one are shown: 90061 s gives "1d 1h" and
        // drops the minute and second.
        if(timeSpan.Days != 0)
        {
            if (timeSpan.Hours == 0)
            {
                return string.Format("{0} days", timeSpan.Days);
            }
            return string.Format("{0}d {1}h", timeSpan.Days, timeSpan.Hours);
        }
        else if(timeSpan.Hours != 0)
        {
            if (timeSpan.Minutes == 0)
            {
                return string.Format("{0} hours", timeSpan.Hours);
            }
            return string.Format("{0}h {1}m", timeSpan.Hours, timeSpan.Minutes);
        }
        else if(timeSpan.Minutes != 0)
        {
            if (timeSpan.Seconds == 0)
            {
                return string.Format("{0} minutes", timeSpan.Minutes);
            }
            return string.Format("{0}m {1}s", timeSpan.Minutes, timeSpan.Seconds);
        }

        // Anything under a minute, including 0, ends here.
        return string.Format("{0} seconds", timeSpan.Seconds);
    }
}
