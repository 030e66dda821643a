using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Does Unity's part for a game that uses the SDK: the Java side is played by a plain phone on which
/// every ad network has an ad loaded and no payment is ever paid.
/// </summary>
public static class Program
{
    public static void Main()
    {
        AndroidJavaClass.JavaSide = (className, methodName, args) =>
            methodName.StartsWith("is") && methodName.EndsWith("Ready") ? (object)true : null;

        TJSDK _sdk = TJSDK.Instance;

        _sdk.AnalyzeEvent("level_start", new Dictionary<string, string> { { "level", "1" } });
        _sdk.ShowBanner(shown => Debug.Log("横幅展示结果: " + shown));
        _sdk.gameObject.SendMessage("OnADCallBack", "BannerSuccess");
        _sdk.Pay("6", "金币", "60金币", paid => Debug.Log("支付结果: " + paid));

        Object.Destroy(_sdk.gameObject);
    }
}
