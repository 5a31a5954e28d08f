using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ChatControls.Tests
{
    public class WrapperEventTests
    {
        /// <summary>
        /// Each event of the control's source interface, fed to the multicaster as the control
        /// fires it, reaches the wrapper's event with the wrapper as sender and every value in
        /// the event-data field of the same name.
        /// </summary>
        [Theory]
        [InlineData(typeof(AxAOCXLib.AxAocx), typeof(AxAOCXLib.AxAocxEventMulticaster), typeof(AOCXLib._DAocxEvents))]
        [InlineData(typeof(AxVOCXLib.AxVocx), typeof(AxVOCXLib.AxVocxEventMulticaster), typeof(VOCXLib._DVocxEvents))]
        [InlineData(typeof(AxPEOCXLib.AxPEOcx), typeof(AxPEOCXLib.AxPEOcxEventMulticaster), typeof(PEOCXLib._DPEOcxEvents))]
        [InlineData(typeof(AxTorsaVel.AxPelleDex), typeof(AxTorsaVel.AxPelleDexEventMulticaster), typeof(TorsaVel._DPelleDexEvents))]
        public void EveryControlEventReachesTheWrapperWithItsValues(Type wrapperType, Type multicasterType, Type sourceInterface)
        {
            var wrapper = (AxHost)Activator.CreateInstance(wrapperType);
            var multicaster = Activator.CreateInstance(multicasterType, wrapper);
            foreach (var method in sourceInterface.GetMethods())
            {
                // A name the wrapper's base class already uses gets the suffix Event.
                var flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;
                // DeclaredOnly keeps the base class's own events out of the match. That is why
                // KeyDown resolves to KeyDownEvent and not to Control.KeyDown.
                var wrapperEvent = wrapperType.GetEvent(method.Name, flags) ?? wrapperType.GetEvent(method.Name + "Event", flags);
                Assert.True(wrapperEvent != null, method.Name);
                var calls = new List<object[]>();
                wrapperEvent.AddEventHandler(wrapper, Recorder.Handler(wrapperEvent.EventHandlerType, calls));

                // Each argument gets a distinct value, so two swapped fields fail the Equal check.
                var args = Recorder.DistinctArgs(method);
                method.Invoke(multicaster, args);

                var call = Assert.Single(calls);
                Assert.Same(wrapper, call[0]);
                var data = call[1];
                var parameters = method.GetParameters();
                // An event with no parameters must deliver plain EventArgs, not an empty data
                // class.
                if (parameters.Length == 0)
                    Assert.Equal(typeof(EventArgs), data.GetType());
                Assert.Equal(parameters.Length, data.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Length);
                for (int i = 0; i < parameters.Length; i++)
                {
                    // IgnoreCase lets a field whose case differs from the parameter name still
                    // match.
                    var field = data.GetType().GetField(parameters[i].Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                    Assert.True(field != null, method.Name + "." + parameters[i].Name);
                    Assert.Equal(args[i], field.GetValue(data));
                }
            }
        }

        [Fact]
        public void AKeyCodeChangedByTheHandlerGoesBackToTheControl()
        {
            var wrapper = new AxPEOCXLib.AxPEOcx();
            PEOCXLib._DPEOcxEvents multicaster = new AxPEOCXLib.AxPEOcxEventMulticaster(wrapper);
            short seenKey = 0, seenShift = 0;
            wrapper.KeyDownEvent += (sender, e) => { seenKey = e.keyCode; seenShift = e.shift; e.keyCode = 65; };

            short keyCode = 13;
            // keyCode goes by ref. The handler must see 13, and the 65 it writes must come back
            // here.
            multicaster.KeyDown(ref keyCode, 4);

            Assert.Equal(13, seenKey);
            Assert.Equal(4, seenShift);
            Assert.Equal(65, keyCode);
        }

        [Fact]
        public void AnEventWithNoHandlerIsDropped()
        {
            var multicaster = new AxTorsaVel.AxPelleDexEventMulticaster(new AxTorsaVel.AxPelleDex());
            // The test passes as long as this call throws nothing.
            multicaster.SysErrorCode(1, 2, 3, "no handler");
        }
    }
}
