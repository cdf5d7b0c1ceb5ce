/*
 * Carries one serializable statistics snapshot for the instance identified by TLPPID. It holds
 * per-minute counts of events received, dropped and forwarded, eight per-severity received counts
 * from Debug to Emerg, a Version and a startup time. The object only stores the numbers handed to
 * its constructor or setters; it computes nothing and checks no relation between them. Because it
 * is marked [Serializable], every private field, including the Version reference, is part of its
 * serialized form.
 */
using System;

namespace Messages
{
    [Serializable]
    public class TLPPStaticticsObject
    {
        /// <summary>
        /// Identifier of the reporting instance. Any int is accepted, including zero and negative
        /// values.
        /// </summary>
        private int _TLPPID;
        /// <summary>
        /// Total received in the last minute. Nothing ties it to dropped plus forwarded, so 10
        /// received with 3 dropped and 7 forwarded is stored the same way as 10 received with 0 and
        /// 0.
        /// </summary>
        private int _TLPPEventsReceivedLastMin;
        private int _TLPPEventsDroppedLastMin;
        private int _TLPPEventsForwardedLastMin;
        /// <summary>
        /// The eight severity counters are independent ints, and their sum is never checked against
        /// _TLPPEventsReceivedLastMin.
        /// </summary>
        private int _TLPPDebugEventsReceivedLastMin;
        private int _TLPPInfoEventsReceivedLastMin;
        private int _TLPPNoticeEventsReceivedLastMin;
        private int _TLPPWarningEventsReceivedLastMin;
        private int _TLPPErrorEventsReceivedLastMin;
        private int _TLPPCriticalEventsReceivedLastMin;
        private int _TLPPAlertEventsReceivedLastMin;
        private int _TLPPEmergEventsReceivedLastMin;
        /// <summary>
        /// System.Version is a reference type, so this field can be null. The constructor and the
        /// setter store whatever reference they are given.
        /// </summary>
        private Version _TLPPVersion;
        /// <summary>
        /// The startup time keeps whatever DateTimeKind the caller supplied; nothing converts it to
        /// UTC.
        /// </summary>
        private DateTime _TLPPStartupTime;

        /// <summary>
        /// This is the only constructor, so building an instance in code needs all fourteen values
        /// in this exact order. Swapping two adjacent int arguments still compiles, because they
        /// share a type. Runtime binary serialization restores the fields without calling this
        /// constructor.
        /// </summary>
        public TLPPStaticticsObject(
            int TLPPID, 
            int TLPPEventsReceivedLastMin, 
            int TLPPEventsDroppedLastMin, 
            int TLPPEventsForwardedLastMin, 
            int TLPPDebugEventsReceivedLastMin,
            int TLPPInfoEventsReceivedLastMin,
            int TLPPNoticeEventsReceivedLastMin,
            int TLPPWarningEventsReceivedLastMin,
            int TLPPErrorEventsReceivedLastMin,
            int TLPPCriticalEventsReceivedLastMin,
            int TLPPAlertEventsReceivedLastMin,
            int TLPPEmergEventsReceivedLastMin,
            Version TLPPVersion,
            DateTime TLPPStartupTime
        )
        {
            _TLPPID = TLPPID;
            _TLPPEventsReceivedLastMin = TLPPEventsReceivedLastMin;
            _TLPPEventsDroppedLastMin = TLPPEventsDroppedLastMin;
            _TLPPEventsForwardedLastMin = TLPPEventsForwardedLastMin;
            _TLPPDebugEventsReceivedLastMin = TLPPDebugEventsReceivedLastMin;
            _TLPPInfoEventsReceivedLastMin = TLPPInfoEventsReceivedLastMin;
            _TLPPNoticeEventsReceivedLastMin = TLPPNoticeEventsReceivedLastMin;
            _TLPPWarningEventsReceivedLastMin = TLPPWarningEventsReceivedLastMin;
            _TLPPErrorEventsReceivedLastMin = TLPPErrorEventsReceivedLastMin;
            _TLPPCriticalEventsReceivedLastMin = TLPPCriticalEventsReceivedLastMin;
            _TLPPAlertEventsReceivedLastMin = TLPPAlertEventsReceivedLastMin;
            _TLPPEmergEventsReceivedLastMin = TLPPEmergEventsReceivedLastMin;
            _TLPPVersion = TLPPVersion;
            _TLPPStartupTime = TLPPStartupTime;
        }

        public int TLPPID
        {
            get { return _TLPPID; }
            set { _TLPPID = value; }
        }

        /// <summary>
        /// Each counter is a 32-bit signed int, so no value above 2,147,483,647 fits. The setters
        /// also accept negative values.
        /// </summary>
        public int TLPPEventsReceivedLastMin
        {
            get { return _TLPPEventsReceivedLastMin; }
            set { _TLPPEventsReceivedLastMin = value; }
        }

        public int TLPPEventsDroppedLastMin
        {
            get { return _TLPPEventsDroppedLastMin; }
            set { _TLPPEventsDroppedLastMin = value; }
        }

        public int TLPPEventsForwardedLastMin
        {
            get { return _TLPPEventsForwardedLastMin; }
            set { _TLPPEventsForwardedLastMin = value; }
        }

        public int TLPPDebugEventsReceivedLastMin
        {
            get { return _TLPPDebugEventsReceivedLastMin; }
            set { _TLPPDebugEventsReceivedLastMin = value; }
        }

        public int TLPPInfoEventsReceivedLastMin
        {
            get { return _TLPPInfoEventsReceivedLastMin; }
            set { _TLPPInfoEventsReceivedLastMin = value; }
        }

        public int TLPPNoticeEventsReceivedLastMin
        {
            get { return _TLPPNoticeEventsReceivedLastMin; }
            set { _TLPPNoticeEventsReceivedLastMin = value; }
        }

        public int TLPPWarningEventsReceivedLastMin
        {
            get { return _TLPPWarningEventsReceivedLastMin; }
            set { _TLPPWarningEventsReceivedLastMin = value; }
        }

        public int TLPPErrorEventsReceivedLastMin
        {
            get { return _TLPPErrorEventsReceivedLastMin; }
            set { _TLPPErrorEventsReceivedLastMin = value; }
        }

        public int TLPPCriticalEventsReceivedLastMin
        {
            get { return _TLPPCriticalEventsReceivedLastMin; }
            set { _TLPPCriticalEventsReceivedLastMin = value; }
        }

        public int TLPPAlertEventsReceivedLastMin
        {
            get { return _TLPPAlertEventsReceivedLastMin; }
            set { _TLPPAlertEventsReceivedLastMin = value; }
        }

        public int TLPPEmergEventsReceivedLastMin
        {
            get { return _TLPPEmergEventsReceivedLastMin; }
            set { _TLPPEmergEventsReceivedLastMin = value; }
        }

        public Version TLPPVersion
        {
            get { return _TLPPVersion; }
            set { _TLPPVersion = value; }
        }

        public DateTime TLPPStartupTime
        {
            get { return _TLPPStartupTime; }
            set { _TLPPStartupTime = value; }
        }
    }
}
