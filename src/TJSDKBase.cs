/*
 * Turns the static fields of SDKData into live analytics, sharing, region-check, ad and payment
 * services, and routes the game's calls and native callbacks to them. When the component awakes,
 * Init looks up each setting by reflection and starts each service inside its own try/catch, so a
 * failure in one still lets the later ones run. Ad networks sit in adsList. Each IsXReady call
 * rebuilds a list of ready indices, and the matching ShowX picks one of those indices. It picks
 * either by rotating a turn index or by a server-supplied rate from adLocation. It stores the
 * choice in a curXIndex, which OnADCallBack later uses to send each callback to the network that
 * showed that ad kind. The analytics, payment and region wrappers check whether their service
 * exists before calling it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using BelviNia.Data;
using BelviNia.TJAndroid.Analyze;
using BelviNia.TJAndroid.Pay;
using BelviNia.TJAndroid.Ads;
using BelviNia.TJAndroid.UmShare;
using BelviNia.TJAndroid.Tools;
using BelviNia.TJIOS;
using System.Reflection;
using LitJson;

/// <summary>
/// Base component behind the TJSDK singleton. It owns all service objects and the ad-selection
/// state; callers reach it through Instance.
/// </summary>
public class TJSDKBase : BelviNia.Tools.TJMonoLogger
{
    protected TJAnalyze  analyze;
    protected AnalyzeBase channelAnalyza;
    protected UMShareAndroid share;
    protected PayBase pay;
    protected AdLocation adLocation;
    protected AwakeAds awakeHint;

    /// <summary>
    /// Filled only by InitAds. When both networks are configured, TjapAds is added first and GdtAds
    /// second, so they sit at indices 0 and 1; the rate branches in the Show methods rely on this.
    /// </summary>
    protected List<AdsBase> adsList = new List<AdsBase>();
    /// <summary>
    /// Each ready list holds indices into adsList for networks that reported ready on the last
    /// IsXReady call of that kind. ShowX reads it right after refreshing it.
    /// </summary>
    protected List<int> bannerReadyList = new List<int>();
    protected List<int> insertReadyList = new List<int>();
    protected List<int> incentInsertReadyList = new List<int>();
    protected List<int> incentReadyList = new List<int>();
    // 横幅、插屏、激励插屏、激励、视频、原生
    protected int curBannerIndex = -1;
    protected int curInsertIndex = -1;
    protected int curIncentInsertIndex = -1;
    protected int curIncentIndex = -1;
    protected int curVideoIndex = -1;
    protected int curNativeIndex = -1;
    /// <summary>
    /// Position inside the matching ready list for round-robin rotation, not an adsList index. -1
    /// means no rotation has happened yet.
    /// </summary>
    protected int turnBannerIndex = -1;
    protected int turnInsertIndex = -1;
    protected int turnIncentInsertIndex = -1;
    protected int turnIncentIndex = -1;
    protected int turnVideoIndex = -1;
    protected int turnNativeIndex = -1;

    /// <summary>
    /// Filled only by ReadConfig, from the JSON read out of streaming assets.
    /// </summary>
    public JsonData SDKConfig;
    /// <summary>
    /// True once InitAds has added at least one network. It reflects configured networks, not
    /// whether an ad is loaded.
    /// </summary>
    public bool hasAds
    {
        get
        {
            return (adsList.Count > 0);
        }
    }
    public bool hasShare
    {
        get
        {
            return (share != null);
        }
    }
    public bool hasPay
    {
        get
        {
            return (pay != null);
        }
    }
    public bool hasAnalyze
    {
        get
        {
            return (analyze != null);
        }
    }
    public string sharePath { get; set; }
    static private TJSDK instance;
    /// <summary>
    /// Lazily resolves the singleton. It first looks for a TJSDK already in the scene, and
    /// otherwise creates a GameObject with that component and keeps it across scene loads. Adding
    /// the component runs its Awake, and with it the whole Init sequence, before the getter
    /// returns.
    /// </summary>
    public static TJSDK Instance
    {
        get
        {
            if (instance == null)
            {
                instance = (TJSDK)FindObjectOfType(typeof(TJSDK));
                if (instance == null)
                {
                    var obj = new GameObject(typeof(TJSDK).Name);                  
                    instance = obj.AddComponent<TJSDK>();
                    DontDestroyOnLoad(obj);
                }
            }
            return instance;
        }
    }

    /// <summary>
    /// Runs all service setup as soon as the component is created, so services exist before other
    /// scripts ask for Instance in Start.
    /// </summary>
    protected void Awake()
    {
        Init();
    }

    public void Setup()
    {
    }

    /// <summary>
    /// The order matters: InitAdLocation runs before InitAds, and ShowX reads adLocation's extra
    /// dictionary while choosing between networks. Each step is caught and logged separately. For
    /// example, if sharing setup throws, ads and payment still start; the failed field just stays
    /// null.
    /// </summary>
    private void Init()
    {
        try
        {
            ShowSDKData();
        }
        catch (Exception e)
        {
            TJLogError("打印数据错误:" + e.Message);
        }
        try
        {
            InitAnalyze();
        }
        catch (Exception e)
        {
            TJLogError("统计初始化错误:" + e.Message);
        }
        try
        {
            InitAdLocation();
        }
        catch (Exception e)
        {
            TJLogError("地区屏蔽初始化错误:" + e.Message);
        }
        try
        {
            InitShare();
        }
        catch (Exception e)
        {
            TJLogError("分享初始化错误:" + e.Message);
        }
        try
        {
            InitAds();
        }
        catch (Exception e)
        {
            TJLogError("广告初始化错误:" + e.Message);
        }
        try
        {
            InitPay();
        }
        catch (Exception e)
        {
            TJLogError("支付初始化错误:" + e.Message);
        }
    }

    /// <summary>
    /// For every top-level key in the JSON, resolves a component type and attaches it to this
    /// GameObject. It then adds ApplePay, LocalPush and TJWebView unconditionally. On an unreadable
    /// file it logs and returns before adding anything, SDKConfig included.
    /// </summary>
    void ReadConfig()
    {
        string _path = Application.streamingAssetsPath + "/BelviNiaConfig.json";
        string _content = ConfigUtil.ReadConfig(_path);

        if (_content == null)
        {
            Debug.LogError("confing read error!");
            return;
        }
         
        SDKConfig = JsonMapper.ToObject(_content);

        foreach (string _key in SDKConfig.Keys)
        {
            // Each config key is resolved as a type name, first as written, then under the BelviNia
            // namespace, then under BelviNia.TJIOS. An existing component of that type is reused
            // rather than added a second time.
            Type _type = System.Type.GetType(_key);
            if (_type == null)
                _type = System.Type.GetType("BelviNia." + _key);
            if (_type == null)
                _type = System.Type.GetType("BelviNia.TJIOS." + _key);
            Component _component = gameObject.GetComponent(_type);
            if (_component == null)
                _component = gameObject.AddComponent(_type);
            else
                Debug.Log(_component.name);
        }

        gameObject.AddComponent<ApplePay>();
        gameObject.AddComponent<LocalPush>();
        gameObject.AddComponent<TJWebView>();
    }

    /// <summary>
    /// Builds one log block with a line for each public field of SDKData, pairing the display name
    /// from DataType with the field's current value, then logs it once.
    /// </summary>
    private void ShowSDKData()
    {
        FieldInfo[] _fieldInfos = typeof(SDKData).GetFields();
        string _logInfo = "\n#################### 以下是SDK信息 ####################\n";
        foreach (FieldInfo _fieldInfo in _fieldInfos)
        {
            _logInfo += string.Format("### {0}: {1}\n", DataType.GetDataTypeName(_fieldInfo.Name), GetFieldValue(_fieldInfo.Name));
        }
        _logInfo += "#################### 以上是SDK信息 ####################\n";
        TJLog(_logInfo);
    }
    /// <summary>
    /// 根据字段名获取字段值
    /// </summary>
    /// <param name="valueName">字段名</param>
    /// <returns></returns>
    private string GetFieldValue(string valueName)
    {
        string _value = null;
        if (typeof(SDKData).GetField(valueName) != null)
        {
            _value = typeof(SDKData).GetField(valueName).GetValue(null).ToString();
        }
        return _value;
    }

    /// <summary>
    /// 是否有valueName对应的字段
    /// </summary>
    /// <param name="valueName">要进行判断的字段名</param>
    /// <returns></returns>
    private bool HasFieldValue(string valueName)
    {
        return (typeof(SDKData).GetField(valueName) != null);
    }

    public void PayIOS(string goodID, Action<string, bool> callBack)
    {
    }
    public void RestorePay(Action<string, bool> callBack)
    {
    }
    /// <summary>
    /// IOS第三方登录
    /// </summary>
    /// <param name="platform">平台</param>
    /// <param name="callBack">回调事件（参数: 请求返回结果, 返回状态码, 返回的数据）</param>
    public void AuthorizePlatform(Platform platform, Action<string, int, Dictionary<string, string>> callBack)
    {
        // Delegates to the TJUmengShare singleton, which does not depend on the share field, so it
        // works even when InitShare did not create a share object.
        MonoSingleton<TJUmengShare>.Instance.AuthorizePlatform(platform, callBack);
    }
    /// <summary>
    /// IOS 删除第三方授权
    /// </summary>
    /// <param name="platform">平台</param>
    /// <param name="callBack">回调事件（参数: 请求返回结果, 返回状态码, 返回的数据）</param>
    public void DeleteAuthorizePlatform(Platform platform, Action<string, int, Dictionary<string, string>> callBack)
    {
        MonoSingleton<TJUmengShare>.Instance.DeleteAuthorizePlatform(platform, callBack);
    }
    /// <summary>
    /// IOS 是否授权
    /// </summary>
    /// <param name="platform">平台</param>
    /// <returns>授权情况</returns>
    public bool IsAuthorized(Platform platform)
    {
        return MonoSingleton<TJUmengShare>.Instance.IsAuthorized(platform);
    }
    public void RemoveLocalNotification()
    {
        MonoSingleton<LocalPush>.Instance.CancelLocalNotification();
    }
    public void AddLocalNotification(int notifyTime, string message)
    {
        // notifyTime and message are passed through unchanged; their meaning is decided by
        // LocalPush.RegisterLocalNotification.
        MonoSingleton<LocalPush>.Instance.RegisterLocalNotification(notifyTime, message);
    }
    private void InitAnalyze()
    {
        string _Umeng_appkey = GetFieldValue("UMENG_APPKEY"); 
        string _talkingData_appkey = GetFieldValue("TalkingDataKey");
        string _ReYun_appkey = GetFieldValue("ReyunKey"); 


        // Analytics starts if any one of the three keys exists. Missing keys are passed as null
        // entries, so Init always gets four slots: channel id first, then the three keys in this
        // order.
        if (_Umeng_appkey != null || _talkingData_appkey != null || _ReYun_appkey != null)
        {
            analyze = new TJAnalyze();
            analyze.Init(new string[] { SDKData.ChannelId, _Umeng_appkey, _talkingData_appkey, 
                                        _ReYun_appkey});
            TJLog("初始化统计完成");
        }

        // Runs whether or not the analytics object was created, using SDKData.BuglyAppID directly
        // rather than GetFieldValue.
        new BelviNia.Bugly.Bugly().Init(SDKData.BuglyAppID);

    }

    private void InitShare()
    {
        string _Umeng_appkey = GetFieldValue("UMENG_APPKEY");
        string _weixin_Appkey = GetFieldValue("WeixinKey");//微信AppId
        string _weixin_AppSecret = GetFieldValue("WeixinSecret");//微信AppSecret
        string _qq_appkey = GetFieldValue("QqKey");//QQAppId
        string _qq_AppSecret = GetFieldValue("QqSecret");//QQAppKey
        string _xinlang_weibo_appkey = GetFieldValue("SinaKey");//新浪微博AppId
        string _xinlang_weibo_appSecret = GetFieldValue("SinaSecret");//新浪微博AppSecret

        // Set before the key check, so sharePath is filled even when no share object is created.
        // It stays null only when the SharePath field is missing.
        sharePath = GetFieldValue("SharePath");
        // Only the first key decides whether sharing is created. The other six entries keep their
        // fixed positions in the array and may be null.
        if (_Umeng_appkey != null)
        {
            share = new UMShareAndroid();
            share.Init(new string[] {
                _Umeng_appkey, _weixin_Appkey, _weixin_AppSecret,
				_qq_appkey, _qq_AppSecret, _xinlang_weibo_appkey,_xinlang_weibo_appSecret});

            TJLog("初始化分享完成");
        }
    }

    private void InitAds()
    {
        // Clearing first keeps a repeated call from adding the same networks twice.
        adsList.Clear();

        // TjapAds needs the field to exist and to hold a non-empty value. GdtAds below only needs
        // its app id field to exist; its four slot keys may come through as null.
        if (HasFieldValue("TjAppKey") && GetFieldValue("TjAppKey") != string.Empty)
        {
            TjapAds _tjapAds = new TjapAds();
            _tjapAds.Init(new string[] { GetFieldValue("TjAppKey") });
            adsList.Add(_tjapAds);
            TJLog("初始化Tjap广告完成");
        }
        if (HasFieldValue("GdtAppId"))
        {
            GdtAds _gdtAds = new GdtAds();
            _gdtAds.Init(new string[] { GetFieldValue("GdtAppId"), GetFieldValue("GdtBannerKey"),
                                        GetFieldValue("GdtInsertKey"), GetFieldValue("GdtNativeKey"), GetFieldValue("GdtSplashKey") });
            adsList.Add(_gdtAds);
            TJLog("初始化广点通广告完成");
        }
    }

    private void InitPay()
    {
        // Payment is created unconditionally, so hasPay becomes true whenever this step does not
        // throw. The arguments are fixed strings, not SDKData values.
        pay = new UCPay();
        pay.Init(new string[] { "YOUR_UC_GAME_ID", "portrait" });

        TJLog("阿里 支付初始化完成");
    }

    private void InitAdLocation()
    {
		// Uses the same TjAppKey condition as TjapAds, so region checking and that network are
		// either both set up or both skipped.
		if (HasFieldValue("TjAppKey") && GetFieldValue ("TjAppKey") != string.Empty)
        {
            adLocation = new AdLocation();
            adLocation.Init(GetFieldValue("TjAppKey"));
            TJLog("地区屏蔽初始化完成");

            // The mini-program controller is started only when a WeixinKey field exists. Without
            // it an error is logged, but adLocation stays initialised.
            if (HasFieldValue("WeixinKey"))
				MonoSingleton<WXMiniController>.Instance.InitWXMini(GetFieldValue("TjAppKey"), GetFieldValue("WeixinKey"));
            else
                Debug.LogError("InitAdLocation weixinkey is null");
        }
    }
    

    /// <summary>
    /// Each analytics wrapper always logs first, then returns without effect when no analytics
    /// object was created, so game code can call it unconditionally.
    /// </summary>
    protected void AnalyzeEvent(string event_name, Dictionary<string, string> dict = null)
    {
        TJLog("统计事件:" + event_name);
        if (analyze == null)
            return;
        analyze.Events(event_name, dict);
    }

    protected void AnalyzeEventBegin(string event_name)
    {
        TJLog("统计事件开始:" + event_name);
        if (analyze == null)
            return;
        analyze.EventsBegin(event_name);
    }


    protected void AnalyzeEventEnd(string event_name)
    {
        TJLog("统计事件结束:" + event_name);
        if (analyze == null)
            return;
        analyze.EventsEnd(event_name);
    }

    protected void AnalyzePay(string price, string productDes, string productAmount = null)
    {
        TJLog("支付统计");
        if (analyze == null)
            return;
        analyze.Pay(price, productDes, productAmount);
    }


    protected void AnalyzeEconomy(string itemName, string itemAmount, string itemTotalPrice)
    {
        TJLog("游戏货币交易");
        if (analyze == null)
            return;
        analyze.Economy(itemName, itemAmount, itemTotalPrice);
    }


    protected void AnalyzeQuest(string questId, string questStatu, string questType)
    {
        TJLog("统计玩家任务、关卡数据");
        if (analyze == null)
            return;
        analyze.Quest(questId, questStatu, questType);
    }

    /// <summary>
    /// With a single network, every callback goes to it and the cur indices are not consulted. With
    /// two or more, the ad kind is read from substrings of result, in an order that matters.
    /// "IncentInsert" also contains "Insert" and "Incent", so the first Insert test excludes it and
    /// it is tested before the general "Incent". Splash callbacks share curIncentIndex. If a kind
    /// has never been shown, its index is still -1; the list access then throws, and the empty
    /// catch drops that callback. With no networks, the callback is only logged.
    /// </summary>
    protected void OnADCallBack(string result)
    {
        TJLog("广告回调:" + result);
        
        if (adsList.Count == 1)
        {
            adsList[0].OnADCallBack(result);
        }
        else if (adsList.Count >= 2)
        {
            try
            {
                if (result.Contains("Banner"))
                    adsList[curBannerIndex].OnADCallBack(result);
                else if (result.Contains("Insert") && !result.Contains("IncentInsert"))
                    adsList[curInsertIndex].OnADCallBack(result);
                else if (result.Contains("IncentInsert"))
                    adsList[curIncentInsertIndex].OnADCallBack(result);
                else if (result.Contains("Incent") || result.Contains("Splash"))
                    adsList[curIncentIndex].OnADCallBack(result);
                else if (result.Contains("Video"))
                    adsList[curVideoIndex].OnADCallBack(result);
                else if (result.Contains("Native"))
                    adsList[curNativeIndex].OnADCallBack(result);
            }
            catch (Exception)
            {
            }
        }
    }

    protected void OnRecieveLog(string logStr)
    {
        // Finds the TjapAds entry by comparing type names. Init results in the log string are
        // forwarded only to that network, and only when it is in the list.
        int _tjapindex = adsList.FindIndex(item => item.GetType().ToString() == typeof(TjapAds).ToString());

        if(logStr.Contains("initSuccess"))
        {
            if(_tjapindex >=0 )
                 adsList[_tjapindex].InitSuccess();
        }
        else if(logStr.Contains("initFail"))
        {
            if(_tjapindex >=0 )
                 adsList[_tjapindex].InitFail();
        }
    }

    /// <summary>
    /// Shows native ads on every GdtAds entry in the list, not just the first. curNativeIndex ends
    /// up on the last one found, and that is the one CloseNative and native callbacks use.
    /// </summary>
    protected void ShowNative(Action<bool> act = null)
    {
        TJLog("展示 原生 广告");
        for (int i = 0; i < adsList.Count; i++)
        {
            if (adsList[i] is GdtAds)
            {
                curNativeIndex = i;
                adsList[i].ShowNative(act);
            }
        }
    }

    protected void CloseNative()
    {
        TJLog("关闭 原生 广告");
        // Without a prior ShowNative that found a GdtAds, curNativeIndex is -1 and nothing is
        // closed.
        if (curNativeIndex >= 0)
            adsList[curNativeIndex].CloseNative();
    }

    protected void ShowAwake(Action<bool> act = null)
    {
        TJLog("展示 唤醒 广告");
        // Splash callbacks are routed through curIncentIndex, so it points at the GdtAds shown.
        for (int i = 0; i < adsList.Count; i++)
        {
            if (adsList[i] is GdtAds)
            {
                curIncentIndex = i;
                adsList[i].ShowAwake(act);
            }
        }
    }

    /// <summary>
    /// Unlike ShowNative and ShowAwake, this stops after the first GdtAds entry.
    /// </summary>
    protected void RemoveAd()
    {
        TJLog("移除广告");
        for (int i = 0; i < adsList.Count; i++)
        {
            if (adsList[i] is GdtAds)
            {
                adsList[i].RemoveAd();
                break;
            }
        }
    }

    protected void PayAndroid(string moneyAmount,string productName, string productDesc, Action<bool> payCallBack)
    {
        TJLog("Android 支付金额:" + moneyAmount + ",商品名称:" + productName + ",商品描述:" + productDesc);
        if (pay != null)
            pay.Pay(moneyAmount, productName, productDesc, payCallBack);
        else
            TJLog("支付未初始化");
    }

    /// <summary>
    /// UnUse is returned when region checking was never set up, for example because TjAppKey was
    /// absent or empty.
    /// </summary>
    protected AdLocation.AdLocState GetAdLocState()
    {
        if (adLocation != null)
            return adLocation.GetAdLocState();
        return AdLocation.AdLocState.UnUse;
    }

    protected void SetAdLocCallBack(AdLocation.ConfigType configType, Action<string> act)
    {
        if (adLocation != null)
            adLocation.SetCallBack(configType, act);
    }

    protected void OnADLocCallBack(string result)
    {
        if (adLocation != null)
            adLocation.OnADLocCallBack(result);
    }

    /// <summary>
    /// The payment object gets the exit flow when it exists; only without payment does TJTools quit
    /// directly.
    /// </summary>
    protected void QuitGame()
    {
        TJLog("准备退出游戏");
        if (pay != null)
            pay.OnExitGame();
        else
            TJTools.Instance.QuitGame();

    }

    /// <summary>
    /// Unity calls this when the component is destroyed; analytics is told the game is ending, if
    /// it was created.
    /// </summary>
    protected void OnDestroy()
    {
        TJLog("终结游戏");
        if (analyze != null)
            analyze.QuitGame();

    }

    /// <summary>
    /// All Share and SetShare overloads call share directly, so callers should check hasShare
    /// first. This overload does not pass closeCallBack on.
    /// </summary>
    protected void Share(string title, string content, string imagePath, string url, Action<bool> shareCallBack = null, Action closeCallBack = null)
    {
        share.Share(title, content, imagePath, url, shareCallBack);
    }

    protected void Share(string title, string content, string imagePath, string url, bool isSame, Action<bool> act = null)
    {
        share.Share(title, content, imagePath, url, isSame, act);
    }

    protected void Share(Platform platform, string title, string content, string imagePath, string url, Action<bool> act = null)
    {
        share.Share(platform, title, content, imagePath, url, act);
    }

    protected void SetShare(Platform platform, string title, string content, string imagePath, string url)
    {
        share.SetShare(platform, title, content, imagePath, url);
    }

    /// <summary>
    /// With one network, the ready list is reset to [0] only when that network is ready. If it is
    /// not, the list keeps its old contents, but false is returned, so ShowBanner never reads it.
    /// With two or more, the list is rebuilt from scratch. For example, if only network 1 is ready,
    /// it becomes [1] and true is returned.
    /// </summary>
    protected bool IsBannerReady()
    {
        TJLog("判断 横幅 广告状态");
        if (adsList.Count == 1)
        {
            var _isReady = adsList[0].IsBannerReady();
 
            if (_isReady)
            {
                bannerReadyList.Clear();
                bannerReadyList.Add(0);
            }
            return _isReady;
        }
        else if (adsList.Count >= 2)
        {
            bannerReadyList.Clear();
            for (int i = 0; i < adsList.Count; i++)
            {
                if (adsList[i].IsBannerReady())
                    bannerReadyList.Add(i);
            }
            return bannerReadyList.Count > 0;
        }
        return false;
    }

    protected void ShowBanner(Action<bool> act = null,CallBackInfo cb = null)
    {
        if (IsBannerReady())
        {
            // With one network, the banner is closed and reopened each time. curBannerIndex is not
            // set here, which is fine because OnADCallBack sends everything to index 0 in this
            // case.
            if (adsList.Count == 1)
            {
                adsList[0].CloseBanner();
                adsList[0].ShowBanner(act);
            }
            if (adsList.Count >= 2)
            {
                // Round-robin applies when no banner rate came from the server. The first call
                // picks a random start in the ready list; later calls step forward and wrap. For
                // example, with ready list [0,1], a first pick of 1 shows network 1; the next call
                // moves to 2, wraps to 0, closes network 1 and shows network 0.
                if (adLocation == null ||
                    !adLocation.GetAdExtraDic().ContainsKey(AdLocation.AdType.banner))
                {
                    if (turnBannerIndex == -1)
                    {
                        turnBannerIndex = UnityEngine.Random.Range(0, bannerReadyList.Count);
                    }
                    else
                    {
                        turnBannerIndex++;

                        if (turnBannerIndex >= bannerReadyList.Count)
                        {
                            turnBannerIndex = 0;
                        }
                    }
                    if (curBannerIndex != -1)
                    {
                        // The old banner is closed only when the new pick is a different network,
                        // so the same banner is not closed and reopened.
                        if (bannerReadyList[turnBannerIndex] != curBannerIndex)
                            adsList[curBannerIndex].CloseBanner();
                    }
                    curBannerIndex = bannerReadyList[turnBannerIndex];
                }
                else
                {
                    int _lastBannerIndex = curBannerIndex;
                    // The server value is read as a probability for the non-GdtAds network. With a
                    // rate of 0.3, a random draw of 0.2 picks the other network and 0.7 picks
                    // GdtAds. This branch picks from adsList positions directly, not from
                    // bannerReadyList, and assumes the two-network layout: the other network is
                    // index 0 unless GdtAds sits there.
                    float _tj_rate = float.Parse(adLocation.GetAdExtraDic()[AdLocation.AdType.banner].ToString());
                    float random = UnityEngine.Random.Range(0.0f, 1.0f);
                    var _gdtIndex = adsList.FindIndex(item => item.GetType().ToString() == typeof(GdtAds).ToString());
                    // 如果随机数不大于服务器的值，则显示另一家的广告，否则显示广点通广告
                    if (random <= _tj_rate)
                    {
                        if (_gdtIndex == -1 || _gdtIndex == 1)
                            curBannerIndex = 0;
                        else if (_gdtIndex == 0)
                            curBannerIndex = 1;
                    }
                    else
                    {
                        curBannerIndex = _gdtIndex;
                    }
                    // As above, the previous banner is closed when a different network is picked.
                    if (_lastBannerIndex != -1 && _lastBannerIndex != curBannerIndex)
                        adsList[_lastBannerIndex].CloseBanner();
                }
                adsList[curBannerIndex].ShowBanner(act);
            }
        }
        else
        {
            TJLogError ("无可用横幅");
            // The caller's callback gets false right away, so code waiting for the banner result
            // is not left hanging. Setting act to null only clears the local parameter.
            if (act != null) { act (false); act = null; }
        }
    }

    protected void CloseBanner()
    {   
        if (adsList.Count == 1)
        {
            adsList[0].CloseBanner();
        }
        // With several networks, only the banner last chosen by ShowBanner is closed; before any
        // show, curBannerIndex is -1 and nothing happens.
        if (adsList.Count >= 2 && curBannerIndex >= 0)
        {
            adsList[curBannerIndex].CloseBanner();
        }
    }

    /// <summary>
    /// Same refresh rules as IsBannerReady, applied to insertReadyList. The one-network case leaves
    /// a stale list when not ready, but returns false, so the list is not read.
    /// </summary>
    protected bool IsInsertReady()
    {
        if (adsList.Count == 1)
        {
            var isReady = adsList[0].IsInsertReady();
            if (isReady)
            {
                insertReadyList.Clear();
                insertReadyList.Add(0);
            }
            return isReady;
        }
        else if (adsList.Count >= 2)
        {
            insertReadyList.Clear();
            for (int i = 0; i < adsList.Count; i++)
            {
                if (adsList[i].IsInsertReady())
                    insertReadyList.Add(i);
            }
            return insertReadyList.Count > 0;
        }
        return false;
    }

    protected bool IsIncentInsertReady()
    {
        if (adsList.Count == 1)
        {
            var isReady = adsList[0].IsIncentInsertReady();
            if (isReady)
            {
                incentInsertReadyList.Clear();
                incentInsertReadyList.Add(0);
            }
            return isReady;
        }
        else if (adsList.Count >= 2)
        {
            incentInsertReadyList.Clear();
            for (int i = 0; i < adsList.Count; i++)
            {
                if (adsList[i].IsIncentInsertReady())
                    incentInsertReadyList.Add(i);
            }
            return incentInsertReadyList.Count > 0;
        }
        return false;
    }


    /// <summary>
    /// Looks up the first network whose runtime type name matches type and asks only that one. An
    /// absent type gives false rather than an exception.
    /// </summary>
    protected bool IsInsertReady(Type type)
    {
        var _index = adsList.FindIndex(item => item.GetType().ToString() == type.ToString());

        if (_index >= 0)
        {
            return adsList[_index].IsInsertReady();
        }
        return false;
    }

    protected void ShowInsert(Action<bool> act = null,CallBackInfo cb = null)
    {   
        if (IsInsertReady())
        {
            // One ready network is shown directly, without updating the turn index; curInsertIndex
            // points at it, so its callback reaches it.
            if (insertReadyList.Count == 1)
            {
                curInsertIndex = insertReadyList[0];
                adsList[insertReadyList[0]].ShowInsert(act);
            }
            else if (insertReadyList.Count >= 2)
            {
                // Same round-robin and rate logic as ShowBanner, using the inters rate.
                // Interstitials are not closed when switching networks, since nothing here keeps
                // one on screen. For example, with ready list [0,1] and turnInsertIndex at 1, the
                // next call wraps to 0 and shows network 0.
                if (adLocation == null ||
                    !adLocation.GetAdExtraDic().ContainsKey(AdLocation.AdType.inters))
                {
                    if (turnInsertIndex == -1)
                    {
                        turnInsertIndex = UnityEngine.Random.Range(0, insertReadyList.Count);
                    }
                    else
                    {
                        turnInsertIndex++;

                        if (turnInsertIndex >= insertReadyList.Count)
                        {
                            turnInsertIndex = 0;
                        }
                    }
                    curInsertIndex = insertReadyList[turnInsertIndex];
                }
                else
                {
                    float _tj_rate = float.Parse(adLocation.GetAdExtraDic()[AdLocation.AdType.inters].ToString());
                    float random = UnityEngine.Random.Range(0.0f, 1.0f);
                    var _gdtIndex = adsList.FindIndex(item => item.GetType().ToString() == typeof(GdtAds).ToString());
                    // 如果随机数不大于服务器的值，则显示另一家的广告，否则显示广点通广告
                    if (random <= _tj_rate)
                    {
                        if (_gdtIndex == -1 || _gdtIndex == 1)
                            curInsertIndex = 0;
                        else if (_gdtIndex == 0)
                            curInsertIndex = 1;
                    }
                    else
                    {
                        curInsertIndex = _gdtIndex;
                    }
                }
                adsList[curInsertIndex].ShowInsert(act);
            }
        }
        else
        {
            TJLogError ("无可用插屏");
            if (act != null) { act (false); act = null; }
        }
    }

    protected void ShowIncentInsert(Action<bool> act = null,CallBackInfo cb = null)
    {
        if (IsIncentInsertReady())
        {
            if (incentInsertReadyList.Count == 1)
            {
                curIncentInsertIndex = incentInsertReadyList[0];
                adsList[incentInsertReadyList[0]].ShowIncentInsert(act);
            }
            else if (incentInsertReadyList.Count >= 2)
            {
                // Incentivised interstitials reuse the inters rate key. The rotation uses its own
                // turn index, separate from the one for plain interstitials.
                if (adLocation == null ||
                    !adLocation.GetAdExtraDic().ContainsKey(AdLocation.AdType.inters))
                {
                        if (turnIncentInsertIndex == -1)
                    {
                        turnIncentInsertIndex = UnityEngine.Random.Range(0, incentInsertReadyList.Count);
                    }
                    else
                    {
                        turnIncentInsertIndex++;

                        if (turnIncentInsertIndex >= incentInsertReadyList.Count)
                        {
                            turnIncentInsertIndex = 0;
                        }
                    }
                    curIncentInsertIndex = incentInsertReadyList[turnIncentInsertIndex];
                }
                else
                {
                    float _tj_rate = float.Parse(adLocation.GetAdExtraDic()[AdLocation.AdType.inters].ToString());
                    float random = UnityEngine.Random.Range(0.0f, 1.0f);
                    var _gdtIndex = adsList.FindIndex(item => item.GetType().ToString() == typeof(GdtAds).ToString());
                    // 如果随机数不大于服务器的值，则显示另一家的广告，否则显示广点通广告
                    if (random <= _tj_rate)
                    {
                        if (_gdtIndex == -1 || _gdtIndex == 1)
                            curIncentInsertIndex = 0;
                        else if (_gdtIndex == 0)
                            curIncentInsertIndex = 1;
                    }
                    else
                    {
                        curIncentInsertIndex = _gdtIndex;
                    }
                }
                adsList[curIncentInsertIndex].ShowIncentInsert(act);
            }
        }
        else
        {
            if (act != null) { act(false); act = null; }
            TJLogError ("无可用插屏");
        }
    }

    protected void ShowInsert(Type type, Action<bool> act = null,CallBackInfo cb = null)
    {
        if (IsInsertReady(type))
        {
            // Stores the chosen network's index so its later "Insert" callbacks are routed back to
            // it by OnADCallBack.
            curInsertIndex = adsList.FindIndex(item => item.GetType().ToString() == type.ToString());
            adsList[curInsertIndex].ShowInsert(act);
        }
        else
        {
            if (act != null) { act(false); act = null; }
            TJLogError ("无可用插屏");
        }
    }

    /// <summary>
    /// Same refresh rules as the other readiness checks, writing to incentReadyList; ShowIncent
    /// calls it just before reading that list.
    /// </summary>
    protected bool IsIncentReady()
    {
        if (adsList.Count == 1)
        {
            var isReady = adsList[0].IsIncentReady();
            if (isReady)
            {
                incentReadyList.Clear();
                incentReadyList.Add(0);
            }
            return isReady;
        }
        else if (adsList.Count >= 2)
        {
            incentReadyList.Clear();
            for (int i = 0; i < adsList.Count; i++)
            {
                if (adsList[i].IsIncentReady())
                    incentReadyList.Add(i);
            }
            return incentReadyList.Count > 0;
        }
        return false;
    }

    protected void ShowIncent(Action<bool> act = null,CallBackInfo cb = null)
    {
        if (IsIncentReady())
        {
            if (incentReadyList.Count == 1)
            {
                curIncentIndex = incentReadyList[0];
                adsList[incentReadyList[0]].ShowIncent(act);
            }
            else if (incentReadyList.Count >= 2)
            {
                // The rate for rewarded ads comes from the splash key. The chosen index also goes
                // into curIncentIndex, which receives both "Incent" and "Splash" callbacks.
                if (adLocation == null ||
                    !adLocation.GetAdExtraDic().ContainsKey(AdLocation.AdType.splash))
                {
                    if (turnIncentIndex == -1)
                    {
                        turnIncentIndex = UnityEngine.Random.Range(0, incentReadyList.Count);
                    }
                    else
                    {
                        turnIncentIndex++;

                        if (turnIncentIndex >= incentReadyList.Count)
                        {
                            turnIncentIndex = 0;
                        }
                    }
                    curIncentIndex = incentReadyList[turnIncentIndex];
                }
                else
                {
                    float _tj_rate = float.Parse(adLocation.GetAdExtraDic()[AdLocation.AdType.splash].ToString());
                    float random = UnityEngine.Random.Range(0.0f, 1.0f);
                    var _gdtIndex = adsList.FindIndex(item => item.GetType().ToString() == typeof(GdtAds).ToString());
                    // 如果随机数不大于服务器的值，则显示另一家的广告，否则显示广点通广告
                    if (random <= _tj_rate)
                    {
                        if (_gdtIndex == -1 || _gdtIndex == 1)
                            curIncentIndex = 0;
                        else if (_gdtIndex == 0)
                            curIncentIndex = 1;
                    }
                    else
                    {
                        curIncentIndex = _gdtIndex;
                    }
                }
                // With several ready networks, the chosen network is shown here. If the rate
                // branch picks an index that was not ready, it is still asked to show.
                adsList[curIncentIndex].ShowIncent(act);
            }
        }
        else
        {
            TJLogError ("无可用激励视频");
            if (act != null) { act (false); act = null; }
        }
    }

    /// <summary>
    /// 支付
    /// </summary>
    /// <param name="moneyAmount">支付金额</param>
    /// <param name="productName">商品名称</param>
    /// <param name="productDesc">商品描述</param>
    /// <param name="payCallBack">Android回调</param>
    /// <param name="goodID">IOS商品ID</param>
    /// <param name="callBack">IOS回调</param>
    protected void Pay(string moneyAmount, string productName, string productDesc, Action<bool> payCallBack = null, string goodID = null, Action<string, bool> callBack = null)
    {
        PayAndroid(moneyAmount, productName, productDesc, payCallBack);
    }

    protected void InitPay(Action<string, bool> callBack)
    {

    }
}
