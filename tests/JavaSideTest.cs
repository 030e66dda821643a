using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The Unity stand-in is static, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the Java side for each test: every call is recorded as "Class.method(args)"; a method
/// answers from answers, and otherwise every ad is ready and nothing else answers.
/// </summary>
public abstract class JavaSideTest : IDisposable
{
    protected readonly List<string> calls = new List<string>();
    protected readonly Dictionary<string, object> answers = new Dictionary<string, object>();
    protected TJSDK sdk;

    protected JavaSideTest()
    {
        AndroidJavaClass.JavaSide = (className, methodName, args) =>
        {
            calls.Add(className.Substring(className.LastIndexOf('.') + 1) + "." + methodName + "(" + string.Join(",", args) + ")");
            object _answer;
            if (answers.TryGetValue(methodName, out _answer))
                return _answer;
            return methodName.StartsWith("is") && methodName.EndsWith("Ready") ? (object)true : null;
        };
        sdk = TJSDK.Instance;
    }

    /// <summary>
    /// Sends a Java-side answer to the SDK object, as the Java side does.
    /// </summary>
    protected void Send(string methodName, string value)
    {
        sdk.gameObject.SendMessage(methodName, value);
    }

    public void Dispose()
    {
        UnityEngine.Object.Destroy(sdk.gameObject);
        AndroidJavaClass.JavaSide = null;
    }
}
