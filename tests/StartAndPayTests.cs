/*
 * Tests SDK start-up logging, analytics events, payment and quitting against the recorded Java
 * side.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

public class StartAndPayTests : JavaSideTest
{
    [Fact]
    public void AwakeLogsSdkDataWithLabelsAndSetsUpEachPart()
    {
        // The base constructor has already built the SDK, so it is destroyed and rebuilt while
        // Console.Out is redirected, which captures its start-up log. The finally block restores
        // the console even if TJSDK.Instance throws.
        UnityEngine.Object.Destroy(sdk.gameObject);
        TextWriter _console = Console.Out;
        StringWriter _log = new StringWriter();
        Console.SetOut(_log);
        try
        {
            sdk = TJSDK.Instance;
        }
        finally
        {
            Console.SetOut(_console);
        }

        Assert.Contains("### 广点通id: YOUR_GDT_APP_ID", _log.ToString());
        // An empty TjAppKey is logged as the label followed directly by a newline.
        Assert.Contains("### TjAppKey: \n", _log.ToString());
        Assert.True(sdk.hasAnalyze && sdk.hasShare && sdk.hasPay && sdk.hasAds);
    }

    [Fact]
    public void AnalyticsEventReachesJavaAsJsonAndDestroyReportsQuit()
    {
        sdk.AnalyzeEvent("level_end", new Dictionary<string, string> { { "level", "3" } });
        // Destroying the object must record quitGame as the last Java call.
        UnityEngine.Object.Destroy(sdk.gameObject);

        Assert.Contains("TJAnalyze.events(level_end,{\"level\":\"3\"})", calls);
        Assert.Equal("TJAnalyze.quitGame()", calls[calls.Count - 1]);
    }

    [Fact]
    public void PaymentIsPaidOnlyWhenJavaAnswersPaid()
    {
        var _results = new List<bool>();
        // The unset pay answer returns null, so the first callback gets false; once pay answers
        // true the second gets true.
        sdk.Pay("6", "金币", "60金币", _results.Add);
        answers["pay"] = true;
        sdk.Pay("6", "金币", "60金币", _results.Add);

        Assert.Equal(new[] { false, true }, _results);
        Assert.Contains("UCPay.pay(6,金币,60金币)", calls);
    }

    [Fact]
    public void QuitGameAsksJavaForTheExit()
    {
        sdk.QuitGame();

        Assert.Equal("UCPay.onExitGame()", calls[calls.Count - 1]);
    }
}
