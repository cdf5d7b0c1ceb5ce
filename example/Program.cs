/*
 * Sends five kinds of message through an in-memory binary-formatter round trip and prints the
 * fields read back. Exchange serializes a message into a memory stream, rewinds it and
 * deserializes an object from the same bytes. Each top-level statement builds one message, passes
 * it through Exchange and prints the result. Every call makes its own formatter and stream, so no
 * state is shared between exchanges.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Messages;

// Stands in for the parts of the system: builds each message, sends it through the binary
// formatter and prints what the receiving side reads back.
static T Exchange<T>(T message)
{
    // A fresh formatter for each call keeps one exchange from affecting the next.
    var formatter = new BinaryFormatter();
    using var stream = new MemoryStream();
    formatter.Serialize(stream, message);
    // Serialize leaves the position after the last byte written, so without rewinding Deserialize
    // would find nothing to read.
    stream.Position = 0;
    // Deserialize returns object, so the cast recovers the message type; the caller gets the
    // deserialized object rather than the one passed in.
    return (T)formatter.Deserialize(stream);
}

// UtcNow gives a UTC stamp, which matches the Z that the u format appends to the printed time.
var block = Exchange(new FilterDetailsDefinitionBlock("firewall", DateTime.UtcNow, true, false, true, false));
Console.WriteLine($"FilterDetailsDefinitionBlock: {block.FilterName}, changed {block.TLPPFilterDefLastChange:u}, slots " +
    $"{block.TLPPFilterDetails1Active}/{block.TLPPFilterDetails2Active}/{block.TLPPFilterDetails3Active}/{block.TLPPFilterDetails4Active}");

var details = Exchange(new FilterDetailsObject("severity", new DateTime(2024, 1, 15, 9, 0, 0), "SEV>=4", true));
Console.WriteLine($"FilterDetailsObject: {details.FilterDetailsName}, changed {details.FilterLastChange:s}, " +
    $"code {details.FilterProgCode}, AND {details.FilterDetailsAnd}");

var rtv = Exchange(new RTVConfigObject(true, true, 5140, "239.1.2.3", 30));
Console.WriteLine($"RTVConfigObject: active {rtv.SessionStatus}, multicast {rtv.Multicast}, " +
    $"{rtv.RTVIP}:{rtv.RTVPort}, timer {rtv.RTVTimer}");

// Dropped 5 plus forwarded 1195 equals received 1200, and the eight severity counts
// 100+600+300+120+50+20+7+3 also total 1200.
var tlpp = Exchange(new TLPPStaticticsObject(3, 1200, 5, 1195, 100, 600, 300, 120, 50, 20, 7, 3,
    new Version(1, 2, 0), new DateTime(2024, 1, 15, 8, 0, 0)));
Console.WriteLine($"TLPPStaticticsObject: collector {tlpp.TLPPID} v{tlpp.TLPPVersion} up since {tlpp.TLPPStartupTime:s}, " +
    $"received {tlpp.TLPPEventsReceivedLastMin}, dropped {tlpp.TLPPEventsDroppedLastMin}, forwarded {tlpp.TLPPEventsForwardedLastMin}, " +
    $"debug/info/notice/warning/error/critical/alert/emerg {tlpp.TLPPDebugEventsReceivedLastMin}/{tlpp.TLPPInfoEventsReceivedLastMin}/" +
    $"{tlpp.TLPPNoticeEventsReceivedLastMin}/{tlpp.TLPPWarningEventsReceivedLastMin}/{tlpp.TLPPErrorEventsReceivedLastMin}/" +
    $"{tlpp.TLPPCriticalEventsReceivedLastMin}/{tlpp.TLPPAlertEventsReceivedLastMin}/{tlpp.TLPPEmergEventsReceivedLastMin}");

// The eight severity counts total 1195, the same as received, which also matches what the
// collector message above forwarded.
var tm = Exchange(new TMStaticticsObject(1195, 1190, 100, 598, 300, 120, 50, 17, 7, 3));
Console.WriteLine($"TMStaticticsObject: received {tm.TMEventsReceivedLastMin}, stored {tm.TMEventsStoredLastMin}, " +
    $"debug/info/notice/warning/error/critical/alert/emerg {tm.TMDebugEventsReceivedLastMin}/{tm.TMInfoEventsReceivedLastMin}/" +
    $"{tm.TMNoticeEventsReceivedLastMin}/{tm.TMWarningEventsReceivedLastMin}/{tm.TMErrorEventsReceivedLastMin}/" +
    $"{tm.TMCriticalEventsReceivedLastMin}/{tm.TMAlertEventsReceivedLastMin}/{tm.TMEmergEventsReceivedLastMin}");
