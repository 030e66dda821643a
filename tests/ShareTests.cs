/*
 * Tests sharing, platform authorization and local notifications against the recorded Java side,
 * where each value in answers is returned for the Java method of that name and unset methods
 * return null.
 */
using System.Collections.Generic;
using BelviNia.TJAndroid.UmShare;
using Xunit;

public class ShareTests : JavaSideTest
{
    [Fact]
    public void ShareReachesJavaWithItsValuesAndGetsTheAnswer()
    {
        var _results = new List<bool>();
        // With share answered true the first callback gets true; after answers.Clear the share
        // calls get null back, and the next two callbacks get false.
        answers["share"] = true;
        sdk.Share("标题", "内容", "a.png", "http://x", _results.Add);
        answers.Clear();
        sdk.Share("标题", "内容", "a.png", "http://x", true, _results.Add);
        sdk.Share(Platform.QQ, "标题", "内容", "a.png", "http://x", _results.Add);
        sdk.SetShare(Platform.Sina, "标题", "内容", "a.png", "http://x");

        Assert.True(sdk.hasShare);
        Assert.Equal(new[] { true, false, false }, _results);
        Assert.Contains("UMShareAndroid.share(标题,内容,a.png,http://x)", calls);
        Assert.Contains("UMShareAndroid.shareTo(QQ,标题,内容,a.png,http://x)", calls);
        Assert.Contains("UMShareAndroid.setShare(Sina,标题,内容,a.png,http://x)", calls);
    }

    [Fact]
    public void AuthorizeHandsOnTheParsedAnswerOrAFailure()
    {
        var _results = new List<string>();
        // The authorize JSON is handed on as result, code and a data dictionary, so string.Join
        // prints the pair as "[uid, 42]". DeleteAuthorize has no answer and reports "FAIL", code 0
        // and empty data, giving "FAIL00".
        answers["authorize"] = "{\"result\":\"success\",\"code\":200,\"data\":{\"uid\":\"42\"}}";
        sdk.AuthorizePlatform(Platform.Weixin, (result, code, data) => _results.Add(result + code + string.Join(",", data)));
        sdk.DeleteAuthorizePlatform(Platform.Weixin, (result, code, data) => _results.Add(result + code + data.Count));

        Assert.Equal(new[] { "success200[uid, 42]", "FAIL00" }, _results);
        Assert.Contains("TJUmengShare.deleteAuthorize(Weixin)", calls);
    }

    [Fact]
    public void LocalNotificationsReachJava()
    {
        sdk.AddLocalNotification(60, "体力已满");
        sdk.RemoveLocalNotification();

        // GetRange takes only the last two calls, because calls made while the SDK starts are
        // recorded too.
        Assert.Equal(new[] { "LocalPush.registerLocalNotification(60,体力已满)", "LocalPush.cancelLocalNotification()" }, calls.GetRange(calls.Count - 2, 2));
    }
}
