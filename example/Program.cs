// Subscribes to the message server's four events as the .NET runtime does for a COM object, over
// the stand-in server of stubs/: dotnet run --project example -- <message> <number>
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using DAAXMSG2Lib;
using DAAXMSG2Lib.Stubs;

// When arguments are missing, the defaults apply; a second argument that is not an integer makes
// int.Parse throw.
string message = args.Length > 0 ? args[0] : "hello";
int number = args.Length > 1 ? int.Parse(args[1]) : 7;

var server = new StandInMsgServer();
// The provider type named by ComEventInterface is created with the server as its constructor
// argument, so += and -= on it advise and unadvise sinks on that server.
var attribute = typeof(_IMsgServerEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
var events = (_IMsgServerEvents_Event)Activator.CreateInstance(attribute.EventProvider, server);

_IMsgServerEvents_OnStatusEventHandler onStatus = (msg, protocol, type) => Console.WriteLine($"OnStatus: {msg} {protocol} {type}");
events.OnStatus += onStatus;
events.OnSunrise += (province, person) => Console.WriteLine($"OnSunrise: {province} {person}");
events.OnResetSeedChange += (seed, desc) => Console.WriteLine($"OnResetSeedChange: {seed} {desc}");
events.OnInstantData += (int type, ref object id, ref object elementId, ref object value) =>
{
    Console.WriteLine($"OnInstantData: {type} {id} {elementId} {value}");
    // This ref assignment reaches the server's caller, so the next print shows the message
    // followed by (seen).
    value = $"{value} (seen)";
};

server.RaiseOnStatus(message, number, number + 1);
server.RaiseOnSunrise(number, message);
server.RaiseOnResetSeedChange(number, message);
object id = number, elementId = number + 1, value = message;
server.RaiseOnInstantData(number, ref id, ref elementId, ref value);
Console.WriteLine($"server's value after OnInstantData: {value}");

// Removal needs the delegate instance that was added, which is why it is kept in onStatus; the
// raise that follows prints no OnStatus line.
events.OnStatus -= onStatus;
Console.WriteLine("OnStatus handler removed; raising OnStatus again");
server.RaiseOnStatus(message, number, number + 1);
Console.WriteLine("done");
