using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ChatControls.Tests
{
    public class WrapperStateTests
    {
        /// <summary>
        /// No ActiveX control can be created here, so no wrapper has one attached: each of its
        /// methods and property accessors must refuse the call rather than reach a null control.
        /// </summary>
        [Fact]
        public void EveryMemberThrowsWhileNoControlIsAttached()
        {
            var wrappers = new AxHost[] { new AxAOCXLib.AxAocx(), new AxVOCXLib.AxVocx(), new AxPEOCXLib.AxPEOcx(), new AxSCREENCAPLib.AxScreenCap(), new AxTorsaVel.AxPelleDex() };
            int checkedMembers = 0;
            foreach (var wrapper in wrappers)
            {
                var type = wrapper.GetType();
                var flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;
                var accessors = type.GetProperties(flags).SelectMany(p => p.GetAccessors());
                var methods = type.GetMethods(flags).Where(m => !m.IsSpecialName).Concat(accessors);
                foreach (var method in methods)
                {
                    var args = method.GetParameters().Select(p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
                    var thrown = Assert.Throws<TargetInvocationException>(() => method.Invoke(wrapper, args));
                    Assert.True(thrown.InnerException is AxHost.InvalidActiveXStateException, type.Name + "." + method.Name + ": " + thrown.InnerException);
                    checkedMembers++;
                }
            }
            Assert.NotEqual(0, checkedMembers);
        }
    }
}
