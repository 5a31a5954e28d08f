using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Stubs;
using Xunit;

namespace ChatControls.Tests
{
    public class EventProviderTests
    {
        /// <summary>
        /// The provider the runtime builds for a handler added on the coclass: the one the events
        /// interface names, on the control's connection point container.
        /// </summary>
        static object NewProvider(Type eventsInterface, Type sourceInterface, ConnectionPointContainer container)
        {
            var joined = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(eventsInterface, typeof(ComEventInterfaceAttribute));
            Assert.Equal(sourceInterface, joined.SourceInterface);
            return Activator.CreateInstance(joined.EventProvider, container);
        }

        /// <summary>The events interfaces with events, each with the source interface it joins.</summary>
        public static readonly TheoryData<Type, Type> ProvidersWithEvents = new TheoryData<Type, Type>
        {
            { typeof(AOCXLib._DAocxEvents_Event), typeof(AOCXLib._DAocxEvents) },
            { typeof(VOCXLib._DVocxEvents_Event), typeof(VOCXLib._DVocxEvents) },
            { typeof(PEOCXLib._DPEOcxEvents_Event), typeof(PEOCXLib._DPEOcxEvents) },
            { typeof(TorsaVel._DPelleDexEvents_Event), typeof(TorsaVel._DPelleDexEvents) },
        };

        /// <summary>
        /// Each handler added through the events interface gets a sink of its own, advised on the
        /// connection point of the source interface's IID; calling that sink calls that handler
        /// alone. Removing a handler unadvises only its sink, and Dispose unadvises the rest;
        /// removing one that was never added does nothing.
        /// </summary>
        [Theory]
        [MemberData(nameof(ProvidersWithEvents))]
        public void EachHandlerHasItsOwnSinkOnTheSourceConnectionPoint(Type eventsInterface, Type sourceInterface)
        {
            var container = new ConnectionPointContainer();
            var provider = NewProvider(eventsInterface, sourceInterface, container);
            var events = eventsInterface.GetEvents();
            Assert.Equal(sourceInterface.GetMethods().Length, events.Length);
            // Removing a handler before any was added changes nothing.
            foreach (var evt in events)
                evt.RemoveEventHandler(provider, Recorder.Handler(evt.EventHandlerType, new List<object[]>()));
            var kept = new List<(EventInfo evt, int cookie, List<object[]> calls)>();
            var removed = new List<(EventInfo evt, int cookie, Delegate handler)>();
            foreach (var evt in events)
            {
                var calls = new List<object[]>();
                kept.Add((evt, Add(provider, evt, Recorder.Handler(evt.EventHandlerType, calls), container, sourceInterface), calls));
                var other = Recorder.Handler(evt.EventHandlerType, new List<object[]>());
                removed.Add((evt, Add(provider, evt, other, container, sourceInterface), other));
            }

            foreach (var (evt, cookie, calls) in kept)
            {
                // MCUOnlineStatus_Event is named apart from a method of the control's interface.
                var method = sourceInterface.GetMethod(evt.Name.Replace("_Event", ""));
                var args = Recorder.DistinctArgs(method);
                method.Invoke(container.Sinks[cookie], args);
                Assert.Equal(args, Assert.Single(calls));
            }

            foreach (var (evt, cookie, handler) in removed)
            {
                evt.RemoveEventHandler(provider, handler);
                Assert.False(container.Sinks.ContainsKey(cookie), evt.Name);
            }
            Assert.Equal(kept.Select(k => k.cookie), container.Sinks.Keys);

            ((IDisposable)provider).Dispose();
            Assert.Empty(container.Sinks);
        }

        static int Add(object provider, EventInfo evt, Delegate handler, ConnectionPointContainer container, Type sourceInterface)
        {
            var before = container.Sinks.Keys.ToList();
            evt.AddEventHandler(provider, handler);
            Assert.Equal(sourceInterface.GUID, container.RequestedIid);
            return container.Sinks.Keys.Except(before).Single();
        }

        /// <summary>
        /// A provider that is never disposed unadvises its sinks when the collector finalizes it.
        /// </summary>
        [Theory]
        [MemberData(nameof(ProvidersWithEvents))]
        public void AProviderLeftUndisposedUnadvisesWhenCollected(Type eventsInterface, Type sourceInterface)
        {
            var container = new ConnectionPointContainer();
            AddToAnUnreferencedProvider(eventsInterface, sourceInterface, container);
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.Empty(container.Sinks);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static void AddToAnUnreferencedProvider(Type eventsInterface, Type sourceInterface, ConnectionPointContainer container)
        {
            var evt = eventsInterface.GetEvents()[0];
            Add(NewProvider(eventsInterface, sourceInterface, container), evt, Recorder.Handler(evt.EventHandlerType, new List<object[]>()), container, sourceInterface);
        }

        [Fact]
        public void AKeyCodeChangedByTheHandlerGoesBackThroughTheSink()
        {
            var container = new ConnectionPointContainer();
            var provider = (PEOCXLib._DPEOcxEvents_Event)NewProvider(typeof(PEOCXLib._DPEOcxEvents_Event), typeof(PEOCXLib._DPEOcxEvents), container);
            provider.KeyDown += (ref short keyCode, short shift) => keyCode += shift;

            short key = 13;
            ((PEOCXLib._DPEOcxEvents)container.Sinks.Values.Single()).KeyDown(ref key, 52);

            Assert.Equal(65, key);
        }
    }
}
