// Stand-in for the engine's visual-scripting runtime: only what the generated AOT stubs in src/
// name. StaticFunctionInvoker calls the static method it is made with.
using System.Reflection;

namespace Unity.VisualScripting
{
    public abstract class StaticInvokerBase
    {
        readonly MethodInfo method;
        protected StaticInvokerBase(MethodInfo method) { this.method = method; }
        public object Invoke(object target, params object[] args) => method?.Invoke(null, args);
    }
    public class StaticFunctionInvoker<TParam0, TResult> : StaticInvokerBase
    {
        public StaticFunctionInvoker(MethodInfo methodInfo) : base(methodInfo) { }
    }
    public class StaticFunctionInvoker<TParam0, TParam1, TResult> : StaticInvokerBase
    {
        public StaticFunctionInvoker(MethodInfo methodInfo) : base(methodInfo) { }
    }
    public class Metadata { }
}
