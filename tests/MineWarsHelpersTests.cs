/*
 * xUnit tests that pin MineWarsHelpers' speedup prices, digit grouping, timer templates and info
 * durations to fixed inputs and expected outputs.
 */
using Xunit;

public class MineWarsHelpersTests
{
    /// <summary>
    /// Zero and negative times both cost 0, and the cases list other minute-to-price pairs up to
    /// 1800.
    /// </summary>
    [Theory]
    [InlineData(0, 0)]
    [InlineData(-1, 0)]
    [InlineData(1, 1)]
    [InlineData(30, 10)]
    [InlineData(60, 20)]
    [InlineData(1440, 260)]
    [InlineData(1800, 290)]
    public void GetSpeedupPriceFollowsTheBands(int timeRemaining, int price)
    {
        Assert.Equal(price, MineWarsHelpers.GetSpeedupPrice(timeRemaining));
    }

    [Fact]
    public void FormatNumberGroupsDigits()
    {
        Assert.Equal("1,234,567", MineWarsHelpers.FormatNumber(1234567));
        // The optional second argument replaces the default comma between digit groups.
        Assert.Equal("1.234.567", MineWarsHelpers.FormatNumber(1234567, "."));
        Assert.Equal("0", MineWarsHelpers.FormatNumber(0));
    }

    [Theory]
    [InlineData("{d}d {h}h {m}m {s}s", "1d 1h 1m 1s")]
    [InlineData("{h}:{m}:{s}", "1:1:1")]
    public void FormatGeneralUseTimerFillsTheTemplate(string template, string text)
    {
        // 90061 seconds is 86400 + 3600 + 60 + 1, so every unit comes out as 1.
        Assert.Equal(text, MineWarsHelpers.FormatGeneralUseTimer(90061, template));
    }

    /// <summary>
    /// An exact single unit is spelled out, as in "2 days". Mixed values keep only the two largest
    /// units, so 90061 drops its minute and second.
    /// </summary>
    [Theory]
    [InlineData(172800, "2 days")]
    [InlineData(90061, "1d 1h")]
    [InlineData(7200, "2 hours")]
    [InlineData(3720, "1h 2m")]
    [InlineData(120, "2 minutes")]
    [InlineData(61, "1m 1s")]
    [InlineData(0, "0 seconds")]
    public void HourForInfoShowsTheTwoLargestUnits(int totalSeconds, string text)
    {
        Assert.Equal(text, MineWarsHelpers.HourForInfo(totalSeconds));
    }
}
