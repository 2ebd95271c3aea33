// Plays the host's part (Unity's, with the stand-in in stubs/) and starts each part of the project.
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Threading;
using Assets.Farm.Scripts.Controller;
using CalvoVel.ProtoData.Serializers;
using ProtoData;
using TORDANO.Utilities;
using UnityEngine;
using UnityThreading;

// Every wait below uses this limit, so a thread that never signals makes its line print False
// instead of hanging the program.
var timeout = TimeSpan.FromSeconds(5);

// As Unity's main thread.
new Dispatcher();
// Constructing the Dispatcher makes Dispatcher.Current non-null on this thread. This has to come
// before the ActionThread below, which throws InvalidOperationException when created on a thread
// without one.
Console.WriteLine($"Main thread dispatcher: {Dispatcher.Current != null}");

// Messages through the precompiled Serializer.
var serializer = new Serializer();
// The message is serialized into a fresh MemoryStream and its contents are copied out with ToArray
// before the using disposes the stream.
byte[] Write(object message)
{
    using (var stream = new MemoryStream())
    {
        serializer.Serialize(stream, message);
        return stream.ToArray();
    }
}
// null asks for a new object and typeof(T) picks the type to read. The cast throws if the result
// is not a T.
T Read<T>(byte[] data) => (T)serializer.Deserialize(new MemoryStream(data), null, typeof(T));

var login = Write(new LoginToChatRequest { ServiceVersion = 2, Platform = "Android", AppVersion = "1.4.0", PlayerId = "p-17", PlayerName = "Ana", Launch = true, Channel = "world" });
var loginBack = Read<LoginToChatRequest>(login);
Console.WriteLine($"LoginToChatRequest: {login.Length} bytes; read back: {loginBack.PlayerName} ({loginBack.PlayerId}) on {loginBack.Platform} {loginBack.AppVersion}, channel {loginBack.Channel}, version {loginBack.ServiceVersion}");

var stall = Write(new EnterStallResponse
{
    Guid = "stall-3", Owner = "Bo", CellCount = 6, Level = 12,
    Items = new System.Collections.Generic.List<StallItem>
    {
        new StallItem { Position = 0, ItemId = 101, Quantity = 20, Price = 150 },
        new StallItem { Position = 1, ItemId = 205, Quantity = 1, Price = 900, Buyer = "Cy" },
    },
});
// Reading as the base Response still gives back an EnterStallResponse, which is why this cast
// succeeds.
var stallBack = (EnterStallResponse)Read<Response>(stall);
Console.WriteLine($"EnterStallResponse: {stall.Length} bytes; read back as Response: {stallBack.GetType().Name}, error {stallBack.ErrorCode}, stall {stallBack.Guid} of {stallBack.Owner}, {stallBack.CellCount} cells");
foreach (var item in stallBack.Items)
{
    // The first item never sets Buyer, so it reads back null and prints "none".
    Console.WriteLine($"  item at {item.Position}: id {item.ItemId} x{item.Quantity} for {item.Price}, buyer {item.Buyer ?? "none"}");
}

// An Excel-style sheet.
var sheet = new ExcelSheet("Ships");
foreach (var header in new[] { "Name", "Crew", "Speed", "Armed" })
{
    sheet.AddHeader(header);
}
foreach (var values in new[] { new[] { "Gull", "12", "7.5", "false" }, new[] { "Marlin", "30", "5.25", "true" } })
{
    // Rows are numbered from 1 (Count + 1) and sized to the header count. The Values list is then
    // replaced with the literal strings.
    var row = new ExcelRow(sheet, sheet.Rows.Count + 1, sheet.Header.Count);
    row.Values = new System.Collections.Generic.List<string>(values);
    sheet.AddRow(row);
}
foreach (var row in sheet.Rows)
{
    // Header lookups ignore case, so "name", "CREW" and "armed" find Name, Crew and Armed, and the
    // cells are converted here, "7.5" to a float and "false" to a bool.
    Console.WriteLine($"Sheet {sheet.Name}: {row.GetString("name")}, crew {row.GetInt("CREW")}, speed {row.GetFloat("Speed")}, armed {row.GetBool("armed")}");
}

// GZip.
var text = "The ship sets sail at dawn and comes back at dusk. The ship sets sail at dawn and comes back at dusk.";
// The sentence is repeated so the compressed length comes out smaller than the original.
var zipped = GZip.Zip(Encoding.UTF8.GetBytes(text));
Console.WriteLine($"GZip: {Encoding.UTF8.GetByteCount(text)} bytes zipped to {zipped.Length}; unzipped: {Encoding.UTF8.GetString(GZip.Unzip(zipped))}");

// Threads.
var actionDone = new ManualResetEvent(false);
// No Start call is needed, because this constructor starts the thread itself.
new ActionThread(thread => { Console.WriteLine($"ActionThread ran on thread '{Thread.CurrentThread.Name}'"); actionDone.Set(); });
// InterWaitOne returns true if the event was set within the limit and false if it timed out.
Console.WriteLine($"ActionThread done: {actionDone.InterWaitOne(timeout)}");

var stepsDone = new ManualResetEvent(false);
IEnumerator Steps(ThreadBase thread)
{
    for (var step = 1; step <= 3; step++)
    {
        Console.WriteLine($"EnumeratableActionThread step {step}");
        // Each yield null ends one step and the thread resumes the enumerator for the next one, so
        // stepsDone is set only after the third step.
        yield return null;
    }
    stepsDone.Set();
}
new EnumeratableActionThread(Steps);
Console.WriteLine($"EnumeratableActionThread done: {stepsDone.InterWaitOne(timeout)}");

var ticks = 0;
var threeTicks = new ManualResetEvent(false);
// The action runs once per tick, every 20 (the second argument). Only the tick that brings the
// count to exactly 3 sets the event, and later ticks just keep counting.
var tickThread = new TickThread(() => { if (Interlocked.Increment(ref ticks) == 3) threeTicks.Set(); }, 20);
Console.WriteLine($"TickThread ticked three times: {threeTicks.InterWaitOne(timeout)}");
// End stops further ticks. The tests check that the count stays still after it.
tickThread.End();

// A ship, made as Unity would.
var ship = new GameObject();
// The controller works on the Animator of the same GameObject, whose SetSail and ComeBack bools
// are printed after each call.
var animator = ship.AddComponent<Animator>();
var controller = ship.AddComponent<ShipAnimationController>();
controller.SetSail();
Console.WriteLine($"After SetSail: SetSail={animator.GetBool("SetSail")}, ComeBack={animator.GetBool("ComeBack")}");
controller.ComeBack();
Console.WriteLine($"After ComeBack: SetSail={animator.GetBool("SetSail")}, ComeBack={animator.GetBool("ComeBack")}");
