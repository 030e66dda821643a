// Stand-in for Unity's AndroidJavaClass. No Android runs here: each static call is written to the
// log and handed to JavaSide, which plays the Java side (set by the example or a test).
using System;

namespace UnityEngine
{
    public class AndroidJavaClass
    {
        /// <summary>
        /// Plays the Java side: (Java class name, method name, arguments) to the method's answer.
        /// </summary>
        public static Func<string, string, object[], object> JavaSide;

        private readonly string className;

        public AndroidJavaClass(string className)
        {
            this.className = className;
        }

        public void CallStatic(string methodName, params object[] args)
        {
            Call(methodName, args);
        }

        /// <summary>
        /// The Java side's answer, or default(T) when there is none.
        /// </summary>
        public T CallStatic<T>(string methodName, params object[] args)
        {
            object _answer = Call(methodName, args);
            return _answer is T ? (T)_answer : default(T);
        }

        private object Call(string methodName, object[] args)
        {
            Debug.Log(string.Format("AndroidJavaClass {0}.{1}({2})", className, methodName, string.Join(", ", args)));
            return JavaSide == null ? null : JavaSide(className, methodName, args);
        }
    }
}
