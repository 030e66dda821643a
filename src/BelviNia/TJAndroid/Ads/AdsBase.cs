using System;
using System.Collections.Generic;
using UnityEngine;

namespace BelviNia.TJAndroid.Ads
{
    /// <summary>
    /// 广告基类: each call reaches the network's own Java class. A Show keeps its callback until the
    /// Java side answers through OnADCallBack with a text that names the kind of ad (Banner, Insert,
    /// IncentInsert, Incent, Splash for the awake ad, Native) and ends in Success or in anything
    /// else, such as "BannerSuccess" or "IncentInsertFail". The callback then gets true or false,
    /// once.
    /// </summary>
    public abstract class AdsBase
    {
        // IncentInsert is looked for before Insert and Incent, which it contains.
        private static readonly string[] kinds = { "Banner", "IncentInsert", "Insert", "Incent", "Splash", "Native" };

        private readonly AndroidJavaClass javaClass;
        private readonly Dictionary<string, Action<bool>> callBacks = new Dictionary<string, Action<bool>>();

        protected AdsBase(string javaClassName)
        {
            javaClass = new AndroidJavaClass(javaClassName);
        }

        /// <summary>
        /// 初始化广告: the app id, then the placement keys.
        /// </summary>
        public void Init(string[] keys)
        {
            javaClass.CallStatic("init", keys);
        }

        /// <summary>
        /// Readiness is the Java side's answer to is{kind}Ready.
        /// </summary>
        protected virtual bool IsReady(string kind)
        {
            return javaClass.CallStatic<bool>("is" + kind + "Ready");
        }

        private void Show(string kind, string methodName, Action<bool> act)
        {
            callBacks[kind] = act;
            javaClass.CallStatic(methodName);
        }

        public bool IsBannerReady()
        {
            return IsReady("Banner");
        }

        public void ShowBanner(Action<bool> act)
        {
            Show("Banner", "showBanner", act);
        }

        public void CloseBanner()
        {
            javaClass.CallStatic("closeBanner");
        }

        public bool IsInsertReady()
        {
            return IsReady("Insert");
        }

        public void ShowInsert(Action<bool> act)
        {
            Show("Insert", "showInsert", act);
        }

        public bool IsIncentInsertReady()
        {
            return IsReady("IncentInsert");
        }

        public void ShowIncentInsert(Action<bool> act)
        {
            Show("IncentInsert", "showIncentInsert", act);
        }

        public bool IsIncentReady()
        {
            return IsReady("Incent");
        }

        public void ShowIncent(Action<bool> act)
        {
            Show("Incent", "showIncent", act);
        }

        public void ShowNative(Action<bool> act)
        {
            Show("Native", "showNative", act);
        }

        public void CloseNative()
        {
            javaClass.CallStatic("closeNative");
        }

        public void ShowAwake(Action<bool> act)
        {
            Show("Splash", "showAwake", act);
        }

        public void RemoveAd()
        {
            javaClass.CallStatic("removeAd");
        }

        /// <summary>
        /// 广告回调: hands the waiting callback of the kind that result names true when result ends
        /// in Success.
        /// </summary>
        public void OnADCallBack(string result)
        {
            string _kind = Array.Find(kinds, item => result.Contains(item));
            Action<bool> _act;
            if (_kind == null || !callBacks.TryGetValue(_kind, out _act))
                return;
            callBacks.Remove(_kind);
            if (_act != null)
                _act(result.EndsWith("Success"));
        }

        public virtual void InitSuccess()
        {
        }

        public virtual void InitFail()
        {
        }
    }
}
