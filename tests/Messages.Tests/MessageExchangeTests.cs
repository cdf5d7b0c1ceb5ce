/*
 * Checks that each message type comes back from a binary-formatter round trip with the field
 * values it was built with, and that parameterless construction yields specific defaults after the
 * trip. Each test builds a message, passes it through the private Exchange helper, which
 * serializes to a memory stream, rewinds and deserializes, and then asserts on what comes back.
 * Date fields are checked for their Kind as well as their value, because DateTime equality ignores
 * Kind.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Messages;
using Xunit;

namespace Messages.Tests
{
    // Each message is sent through the binary formatter, as the parts of the system exchange it,
    // and read back on the receiving side.
    public class MessageExchangeTests
    {
        private static T Exchange<T>(T message)
        {
            // Each call creates its own formatter and stream, so the tests share no state and
            // their order does not matter.
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, message);
                // Serialize leaves the position after the last byte written, so the stream must be
                // rewound before reading.
                stream.Position = 0;
                // The value is returned from inside the using block, and the stream is disposed
                // only after Deserialize has finished reading it.
                return (T)formatter.Deserialize(stream);
            }
        }

        [Fact]
        public void FilterDetailsDefinitionBlockKeepsNameStampAndSlots()
        {
            var stamp = new DateTime(2024, 3, 5, 7, 11, 13, DateTimeKind.Utc);
            // The flags true, false, false, true are asymmetric, so a swap of any two slots, or a
            // constructor that maps its arguments out of order, fails an assertion below.
            var received = Exchange(new FilterDetailsDefinitionBlock("firewall", stamp, true, false, false, true));

            Assert.Equal("firewall", received.FilterName);
            Assert.Equal(stamp, received.TLPPFilterDefLastChange);
            // Assert.Equal on DateTime compares ticks only, so a stamp that lost its UTC kind
            // would still pass the line above; this line catches that.
            Assert.Equal(DateTimeKind.Utc, received.TLPPFilterDefLastChange.Kind);
            Assert.True(received.TLPPFilterDetails1Active);
            Assert.False(received.TLPPFilterDetails2Active);
            Assert.False(received.TLPPFilterDetails3Active);
            Assert.True(received.TLPPFilterDetails4Active);
        }

        [Fact]
        public void FilterDetailsObjectKeepsEveryField()
        {
            // No kind is given, so the value is Unspecified and only the value is checked.
            var changed = new DateTime(2023, 12, 31, 23, 59, 58);
            // Passing false for the AND flag distinguishes it from the true it holds on an empty
            // message.
            var received = Exchange(new FilterDetailsObject("severity", changed, "SEV>=4", false));

            Assert.Equal("severity", received.FilterDetailsName);
            Assert.Equal(changed, received.FilterLastChange);
            Assert.Equal("SEV>=4", received.FilterProgCode);
            Assert.False(received.FilterDetailsAnd);
        }

        [Fact]
        public void RTVConfigObjectKeepsEveryField()
        {
            var received = Exchange(new RTVConfigObject(true, false, 5140, "239.1.2.3", 30));

            Assert.True(received.SessionStatus);
            Assert.False(received.Multicast);
            Assert.Equal(5140, received.RTVPort);
            Assert.Equal("239.1.2.3", received.RTVIP);
            Assert.Equal(30, received.RTVTimer);
        }

        [Fact]
        public void TLPPStaticticsObjectKeepsEveryField()
        {
            // Local kind checks that a non-UTC kind also survives the trip.
            var started = new DateTime(2022, 6, 1, 8, 30, 0, DateTimeKind.Local);
            var received = Exchange(new TLPPStaticticsObject(
                7, 1000, 11, 989, 101, 102, 103, 104, 105, 106, 107, 108, new Version(2, 4, 6, 8), started));

            Assert.Equal(7, received.TLPPID);
            Assert.Equal(1000, received.TLPPEventsReceivedLastMin);
            Assert.Equal(11, received.TLPPEventsDroppedLastMin);
            Assert.Equal(989, received.TLPPEventsForwardedLastMin);
            Assert.Equal(101, received.TLPPDebugEventsReceivedLastMin);
            Assert.Equal(102, received.TLPPInfoEventsReceivedLastMin);
            Assert.Equal(103, received.TLPPNoticeEventsReceivedLastMin);
            Assert.Equal(104, received.TLPPWarningEventsReceivedLastMin);
            Assert.Equal(105, received.TLPPErrorEventsReceivedLastMin);
            Assert.Equal(106, received.TLPPCriticalEventsReceivedLastMin);
            Assert.Equal(107, received.TLPPAlertEventsReceivedLastMin);
            Assert.Equal(108, received.TLPPEmergEventsReceivedLastMin);
            // A four-part version checks that the revision component, 8, survives as well.
            Assert.Equal(new Version(2, 4, 6, 8), received.TLPPVersion);
            Assert.Equal(started, received.TLPPStartupTime);
            Assert.Equal(DateTimeKind.Local, received.TLPPStartupTime.Kind);
        }

        [Fact]
        public void TMStaticticsObjectKeepsEveryField()
        {
            var received = Exchange(new TMStaticticsObject(500, 490, 201, 202, 203, 204, 205, 206, 207, 208));

            Assert.Equal(500, received.TMEventsReceivedLastMin);
            Assert.Equal(490, received.TMEventsStoredLastMin);
            Assert.Equal(201, received.TMDebugEventsReceivedLastMin);
            Assert.Equal(202, received.TMInfoEventsReceivedLastMin);
            Assert.Equal(203, received.TMNoticeEventsReceivedLastMin);
            Assert.Equal(204, received.TMWarningEventsReceivedLastMin);
            Assert.Equal(205, received.TMErrorEventsReceivedLastMin);
            Assert.Equal(206, received.TMCriticalEventsReceivedLastMin);
            Assert.Equal(207, received.TMAlertEventsReceivedLastMin);
            Assert.Equal(208, received.TMEmergEventsReceivedLastMin);
        }

        [Fact]
        public void EmptyMessagesArriveWithTheirDefaults()
        {
            // A parameterless block arrives with a null name but a stamp of UTC kind.
            var block = Exchange(new FilterDetailsDefinitionBlock());
            Assert.Null(block.FilterName);
            Assert.Equal(DateTimeKind.Utc, block.TLPPFilterDefLastChange.Kind);
            Assert.False(block.TLPPFilterDetails1Active);
            Assert.False(block.TLPPFilterDetails2Active);
            Assert.False(block.TLPPFilterDetails3Active);
            Assert.False(block.TLPPFilterDetails4Active);

            // Unlike the block's null name, this message defaults its strings to empty and its AND
            // flag to true, with the minimum date as its change time.
            var details = Exchange(new FilterDetailsObject());
            Assert.Equal("", details.FilterDetailsName);
            Assert.Equal("", details.FilterProgCode);
            Assert.True(details.FilterDetailsAnd);
            Assert.Equal(DateTime.MinValue, details.FilterLastChange);

            var rtv = Exchange(new RTVConfigObject());
            Assert.False(rtv.SessionStatus);
            Assert.False(rtv.Multicast);
            Assert.Equal(0, rtv.RTVPort);
            Assert.Equal("", rtv.RTVIP);
            // The timer defaults to -1, not 0, while the port defaults to 0.
            Assert.Equal(-1, rtv.RTVTimer);

            var tm = Exchange(new TMStaticticsObject());
            Assert.Equal(0, tm.TMEventsReceivedLastMin);
            Assert.Equal(0, tm.TMEventsStoredLastMin);
            Assert.Equal(0, tm.TMDebugEventsReceivedLastMin);
            Assert.Equal(0, tm.TMInfoEventsReceivedLastMin);
            Assert.Equal(0, tm.TMNoticeEventsReceivedLastMin);
            Assert.Equal(0, tm.TMWarningEventsReceivedLastMin);
            Assert.Equal(0, tm.TMErrorEventsReceivedLastMin);
            Assert.Equal(0, tm.TMCriticalEventsReceivedLastMin);
            Assert.Equal(0, tm.TMAlertEventsReceivedLastMin);
            Assert.Equal(0, tm.TMEmergEventsReceivedLastMin);
        }
    }
}
