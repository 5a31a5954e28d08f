using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace ChatControls.Tests
{
    /// <summary>Handlers of any delegate type that record their arguments, and distinct argument values.</summary>
    static class Recorder
    {
        public static Delegate Handler(Type delegateType, List<object[]> calls)
        {
            var parameters = delegateType.GetMethod("Invoke").GetParameters()
                .Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            var args = Expression.NewArrayInit(typeof(object), parameters.Select(p => Expression.Convert(p, typeof(object))));
            var body = Expression.Call(Expression.Constant(calls), typeof(List<object[]>).GetMethod("Add"), args);
            return Expression.Lambda(delegateType, body, parameters).Compile();
        }

        /// <summary>A value of each parameter's type that no other parameter of the call has.</summary>
        public static object[] DistinctArgs(MethodInfo method)
        {
            return method.GetParameters().Select((p, i) =>
            {
                var type = p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType;
                if (type == typeof(string)) return "value " + i;
                if (type == typeof(bool)) return (object)true;
                return Convert.ChangeType(100 + i, type);
            }).ToArray();
        }
    }
}
