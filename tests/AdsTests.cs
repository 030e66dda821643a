/*
 * Tests how the SDK sends ads to its ad networks, with the Java side played by JavaSideTest. Each
 * test calls show methods, then plays Java answers through Send to OnADCallBack, OnRecieveLog or
 * OnADLocCallBack, and checks the values handed to callbacks and the recorded "Class.method()"
 * calls. A callback waits until a later answer of its own kind arrives, so the order of calls and
 * sends matters. UseTwoNetworks replaces the SDK object with one that has a TjapAds and an
 * AdLocation, for the tests that need two networks.
 */
using System.Collections.Generic;
using BelviNia.TJAndroid.Ads;
using UnityEngine;
using Xunit;

public class AdsTests : JavaSideTest
{
    /// <summary>
    /// A game whose SDK has a TjapAds before the GDT network, and an ad location.
    /// </summary>
    private class TwoNetworkSDK : TJSDK
    {
        /// <summary>
        /// Inserting at index 0 puts TjapAds ahead of the networks adsList already holds, and
        /// setting adLocation moves GetAdLocState from UnUse to UnInit.
        /// </summary>
        public void AddTjapAds()
        {
            adsList.Insert(0, new TjapAds());
            adLocation = new AdLocation();
        }
    }

    private void UseTwoNetworks()
    {
        // The SDK object built by the base constructor is destroyed first, and sdk is then pointed
        // at the new component, so Send and Dispose act on the new object.
        Object.Destroy(sdk.gameObject);
        TwoNetworkSDK _sdk = new GameObject("TJSDK").AddComponent<TwoNetworkSDK>();
        _sdk.AddTjapAds();
        sdk = _sdk;
    }

    [Fact]
    public void BannerIsShownWhenReadyAndGetsItsCallback()
    {
        var _results = new List<bool>();
        // Trace: the first ShowBanner gets the first BannerSuccess as true, and the second
        // BannerSuccess finds no waiting callback. The second ShowBanner gets BannerFail as false.
        // The third gets false with no Java answer because isBannerReady answers false.
        sdk.ShowBanner(_results.Add);
        Send("OnADCallBack", "BannerSuccess");
        Send("OnADCallBack", "BannerSuccess");
        sdk.ShowBanner(_results.Add);
        Send("OnADCallBack", "BannerFail");
        answers["isBannerReady"] = false;
        sdk.ShowBanner(_results.Add);

        Assert.Equal(new[] { true, false, false }, _results);
        Assert.Contains("GdtAds.showBanner()", calls);
    }

    [Fact]
    public void InsertsAndIncentReachTheReadyNetworkAndGetTheirOwnCallbacks()
    {
        var _results = new List<string>();
        // The answers arrive in a different order from the calls, yet each one reaches the
        // callback of its own kind, as the expected list shows.
        sdk.ShowInsert(shown => _results.Add("Insert" + shown));
        sdk.ShowIncentInsert(shown => _results.Add("IncentInsert" + shown));
        sdk.ShowIncent(shown => _results.Add("Incent" + shown));
        Send("OnADCallBack", "IncentInsertSuccess");
        Send("OnADCallBack", "IncentFail");
        Send("OnADCallBack", "InsertSuccess");
        // Passing typeof(GdtAds) names the network directly, and this callback takes the following
        // InsertSuccess.
        sdk.ShowInsert(typeof(GdtAds), shown => _results.Add("GdtInsert" + shown));
        Send("OnADCallBack", "InsertSuccess");

        Assert.Equal(new[] { "IncentInsertTrue", "IncentFalse", "InsertTrue", "GdtInsertTrue" }, _results);
        Assert.Contains("GdtAds.showIncentInsert()", calls);
        Assert.Contains("GdtAds.showIncent()", calls);
    }

    [Fact]
    public void NativeAwakeAndRemoveAdReachGdt()
    {
        bool _awake = false;
        sdk.ShowNative();
        sdk.CloseNative();
        sdk.ShowAwake(shown => _awake = shown);
        Send("OnADCallBack", "SplashSuccess");
        sdk.RemoveAd();

        Assert.True(_awake);
        // Init calls are filtered out so that only the show, close and remove calls are compared,
        // in order.
        Assert.Equal(new[] { "GdtAds.showNative()", "GdtAds.closeNative()", "GdtAds.showAwake()", "GdtAds.removeAd()" },
                     calls.FindAll(call => call.StartsWith("GdtAds.") && !call.StartsWith("GdtAds.init")));
    }

    [Fact]
    public void TjapAdsIsReadyOnlyAfterInitSuccess()
    {
        UseTwoNetworks();
        // The Java side answers true to every is...Ready call, yet TjapAds is not ready until
        // initSuccess arrives on OnRecieveLog, and initFail makes it unready again.
        bool _beforeInit = sdk.IsInsertReady(typeof(TjapAds));
        Send("OnRecieveLog", "initSuccess");
        bool _afterSuccess = sdk.IsInsertReady(typeof(TjapAds));
        Send("OnRecieveLog", "initFail");

        Assert.False(_beforeInit);
        Assert.True(_afterSuccess);
        Assert.False(sdk.IsInsertReady(typeof(TjapAds)));
    }

    [Fact]
    public void AdLocationAnswerSetsStateAndCallsBack()
    {
        Assert.Equal(AdLocation.AdLocState.UnUse, sdk.GetAdLocState());
        UseTwoNetworks();
        string _extra = null;
        sdk.SetAdLocCallBack(AdLocation.ConfigType.extra, text => _extra = text);
        Assert.Equal(AdLocation.AdLocState.UnInit, sdk.GetAdLocState());

        // The extra object reaches the extra callback as raw JSON text, not parsed.
        Send("OnADLocCallBack", "{\"state\":\"Use\",\"extra\":{\"banner\":\"0.3\"}}");

        Assert.Equal(AdLocation.AdLocState.Use, sdk.GetAdLocState());
        Assert.Equal("{\"banner\":\"0.3\"}", _extra);
    }

    [Fact]
    public void TwoNetworksTakeTurnsWithoutAShareAndFollowTheShare()
    {
        UseTwoNetworks();
        var _results = new List<string>();
        sdk.ShowInsert(shown => _results.Add("Insert" + shown));
        sdk.ShowIncentInsert(shown => _results.Add("IncentInsert" + shown));
        sdk.ShowAwake(shown => _results.Add("Awake" + shown));
        Send("OnADCallBack", "InsertSuccess");
        Send("OnADCallBack", "IncentInsertSuccess");
        Send("OnADCallBack", "SplashSuccess");
        sdk.ShowIncent(shown => _results.Add("Incent" + shown));
        Send("OnADCallBack", "IncentSuccess");
        // Once TjapAds is ready, the two banners below go to different networks, which is what
        // _turns checks.
        Send("OnRecieveLog", "initSuccess");
        bool _shown = false;
        sdk.ShowBanner();
        sdk.ShowBanner(shown => _shown = shown);
        Send("OnADCallBack", "BannerSuccess");
        List<string> _turns = calls.FindAll(call => call.EndsWith("showBanner()"));
        // With a share of banner 1 and inters 0, every banner afterwards goes to TjapAds and every
        // insert goes to GdtAds.
        Send("OnADLocCallBack", "{\"state\":\"Use\",\"extra\":{\"banner\":\"1\",\"inters\":\"0\"}}");
        calls.Clear();
        sdk.ShowBanner();
        sdk.ShowBanner();
        sdk.ShowInsert();
        sdk.ShowInsert();

        Assert.Equal(new[] { "InsertTrue", "IncentInsertTrue", "AwakeTrue", "IncentTrue" }, _results);
        Assert.True(_shown);
        Assert.Equal(2, _turns.Count);
        Assert.NotEqual(_turns[0], _turns[1]);
        Assert.Equal(new[] { "TjapAds.showBanner()", "TjapAds.showBanner()", "GdtAds.showInsert()", "GdtAds.showInsert()" },
                     calls.FindAll(call => call.Contains(".show")));
    }
}
