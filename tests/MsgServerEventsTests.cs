/*
 * Gets the message server's events through the provider type that the ComEventInterface attribute
 * of _IMsgServerEvents_Event names, created over a new server for each test because xUnit builds
 * the class once per test. Handlers write to calls. Each test raises events on the server, then
 * checks what reached the handlers, which values came back through ref parameters, and which sinks
 * stay advised after a remove or Dispose.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using DAAXMSG2Lib;
using DAAXMSG2Lib.Stubs;
using Xunit;

public class MsgServerEventsTests
{
    private readonly StandInMsgServer server = new StandInMsgServer();
    private readonly _IMsgServerEvents_Event events;
    /// <summary>
    /// Every handler of a test shares this list, so its order shows the order in which the events
    /// were delivered.
    /// </summary>
    private readonly List<string> calls = new List<string>();

    public MsgServerEventsTests()
    {
        // What the runtime does for server.OnStatus += ... on a COM object.
        var attribute = typeof(_IMsgServerEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
        events = (_IMsgServerEvents_Event)Activator.CreateInstance(attribute.EventProvider, server);
    }

    [Fact]
    public void EachEventReachesOnlyItsHandlerWithTheServersValues()
    {
        events.OnStatus += (msg, protocol, type) => calls.Add($"status {msg} {protocol} {type}");
        events.OnSunrise += (province, person) => calls.Add($"sunrise {province} {person}");
        events.OnResetSeedChange += (seed, desc) => calls.Add($"seed {seed} {desc}");
        // The handler assigns only id and value, so elementId must come back as 5 while id and
        // value come back as the handler's values.
        events.OnInstantData += (int type, ref object id, ref object elementId, ref object value) =>
        {
            calls.Add($"instant {type} {id} {elementId} {value}");
            id = "id2";
            value = 99;
        };

        server.RaiseOnStatus("up", 1, 2);
        server.RaiseOnSunrise(3, "ann");
        server.RaiseOnResetSeedChange(4, "new seed");
        object id = "id1", elementId = 5, value = 6.5;
        server.RaiseOnInstantData(7, ref id, ref elementId, ref value);

        Assert.Equal(new[] { "status up 1 2", "sunrise 3 ann", "seed 4 new seed", "instant 7 id1 5 6.5" }, calls);
        Assert.Equal(new object[] { "id2", 5, 99 }, new[] { id, elementId, value });
    }

    [Fact]
    public void RemoveUnadvisesOnlyTheFirstSinkOfThatHandler()
    {
        _IMsgServerEvents_OnStatusEventHandler first = (msg, protocol, type) => calls.Add("first");
        _IMsgServerEvents_OnStatusEventHandler second = (msg, protocol, type) => calls.Add("second");
        events.OnStatus += first;
        events.OnStatus += second;
        // Adding the same delegate twice advises two sinks, so after first is removed one raise
        // calls second twice.
        events.OnStatus += second;

        events.OnStatus -= first;
        server.RaiseOnStatus("a", 0, 0);
        Assert.Equal(new[] { "second", "second" }, calls);

        calls.Clear();
        // One remove drops only one of the two sinks of second, which leaves one call.
        events.OnStatus -= second;
        events.OnStatus -= first; // never added now: nothing is unadvised
        server.RaiseOnStatus("b", 0, 0);
        Assert.Equal(new[] { "second" }, calls);
    }

    [Fact]
    public void DisposeUnadvisesTheSinksStillAdvised()
    {
        events.OnStatus += (msg, protocol, type) => calls.Add("status");
        events.OnSunrise += (province, person) => calls.Add("sunrise");

        // The release of the connection point that follows the unadvises needs COM, which this
        // platform lacks.
        Assert.Throws<PlatformNotSupportedException>(() => ((IDisposable)events).Dispose());
        // No handler runs, so the sinks were unadvised before the exception was thrown.
        server.RaiseOnStatus("a", 0, 0);
        server.RaiseOnSunrise(0, "b");
        Assert.Empty(calls);
    }
}
