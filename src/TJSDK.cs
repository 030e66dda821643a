using System;
using System.Collections.Generic;
using BelviNia.TJAndroid.Ads;
using BelviNia.TJAndroid.UmShare;

/// <summary>
/// SDK入口: the component that TJSDKBase.Instance finds or creates; the game calls it for each job.
/// The Java side answers through SendMessage to the object named TJSDK.
/// </summary>
public class TJSDK : TJSDKBase
{
    #region 统计
    public new void AnalyzeEvent(string event_name, Dictionary<string, string> dict = null)
    {
        base.AnalyzeEvent(event_name, dict);
    }

    public new void AnalyzeEventBegin(string event_name)
    {
        base.AnalyzeEventBegin(event_name);
    }

    public new void AnalyzeEventEnd(string event_name)
    {
        base.AnalyzeEventEnd(event_name);
    }

    public new void AnalyzePay(string price, string productDes, string productAmount = null)
    {
        base.AnalyzePay(price, productDes, productAmount);
    }

    public new void AnalyzeEconomy(string itemName, string itemAmount, string itemTotalPrice)
    {
        base.AnalyzeEconomy(itemName, itemAmount, itemTotalPrice);
    }

    public new void AnalyzeQuest(string questId, string questStatu, string questType)
    {
        base.AnalyzeQuest(questId, questStatu, questType);
    }
    #endregion

    #region 广告
    public new bool IsBannerReady()
    {
        return base.IsBannerReady();
    }

    public new void ShowBanner(Action<bool> act = null, CallBackInfo cb = null)
    {
        base.ShowBanner(act, cb);
    }

    public new void CloseBanner()
    {
        base.CloseBanner();
    }

    public new bool IsInsertReady()
    {
        return base.IsInsertReady();
    }

    public new bool IsInsertReady(Type type)
    {
        return base.IsInsertReady(type);
    }

    public new void ShowInsert(Action<bool> act = null, CallBackInfo cb = null)
    {
        base.ShowInsert(act, cb);
    }

    public new void ShowInsert(Type type, Action<bool> act = null, CallBackInfo cb = null)
    {
        base.ShowInsert(type, act, cb);
    }

    public new bool IsIncentInsertReady()
    {
        return base.IsIncentInsertReady();
    }

    public new void ShowIncentInsert(Action<bool> act = null, CallBackInfo cb = null)
    {
        base.ShowIncentInsert(act, cb);
    }

    public new bool IsIncentReady()
    {
        return base.IsIncentReady();
    }

    public new void ShowIncent(Action<bool> act = null, CallBackInfo cb = null)
    {
        base.ShowIncent(act, cb);
    }

    public new void ShowNative(Action<bool> act = null)
    {
        base.ShowNative(act);
    }

    public new void CloseNative()
    {
        base.CloseNative();
    }

    public new void ShowAwake(Action<bool> act = null)
    {
        base.ShowAwake(act);
    }

    public new void RemoveAd()
    {
        base.RemoveAd();
    }

    public new AdLocation.AdLocState GetAdLocState()
    {
        return base.GetAdLocState();
    }

    public new void SetAdLocCallBack(AdLocation.ConfigType configType, Action<string> act)
    {
        base.SetAdLocCallBack(configType, act);
    }
    #endregion

    #region 支付、退出
    public new void Pay(string moneyAmount, string productName, string productDesc, Action<bool> payCallBack = null, string goodID = null, Action<string, bool> callBack = null)
    {
        base.Pay(moneyAmount, productName, productDesc, payCallBack, goodID, callBack);
    }

    public new void QuitGame()
    {
        base.QuitGame();
    }
    #endregion

    #region 分享
    public new void Share(string title, string content, string imagePath, string url, Action<bool> shareCallBack = null, Action closeCallBack = null)
    {
        base.Share(title, content, imagePath, url, shareCallBack, closeCallBack);
    }

    public new void Share(string title, string content, string imagePath, string url, bool isSame, Action<bool> act = null)
    {
        base.Share(title, content, imagePath, url, isSame, act);
    }

    public new void Share(Platform platform, string title, string content, string imagePath, string url, Action<bool> act = null)
    {
        base.Share(platform, title, content, imagePath, url, act);
    }

    public new void SetShare(Platform platform, string title, string content, string imagePath, string url)
    {
        base.SetShare(platform, title, content, imagePath, url);
    }
    #endregion
}
