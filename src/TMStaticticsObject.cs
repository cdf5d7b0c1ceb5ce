/*
 * Serializable per-minute statistics snapshot with a received total, a stored total and eight
 * per-severity received counters from Debug to Emerg, each exposed as a plain get/set int. Unlike
 * TLPPStaticticsObject, it has no identifier, version or startup time. It also has a parameterless
 * constructor that starts every counter at zero. Values are stored as given, and nothing computes
 * or cross-checks them.
 */
using System;

namespace Messages
{
    [Serializable]
    public class TMStaticticsObject
    {
        /// <summary>
        /// The received total is not tied to _TMEventsStoredLastMin, so stored may exceed received;
        /// for example, 5 received and 8 stored is accepted.
        /// </summary>
        private int _TMEventsReceivedLastMin;
        private int _TMEventsStoredLastMin;
        /// <summary>
        /// The eight severity counters are independent of the totals. A snapshot with 10 received
        /// could hold 4 Debug and 3 Error, summing to 7, and nothing would reject it.
        /// </summary>
        private int _TMDebugEventsReceivedLastMin;
        private int _TMInfoEventsReceivedLastMin;
        private int _TMNoticeEventsReceivedLastMin;
        private int _TMWarningEventsReceivedLastMin;
        private int _TMErrorEventsReceivedLastMin;
        private int _TMCriticalEventsReceivedLastMin;
        private int _TMAlertEventsReceivedLastMin;
        private int _TMEmergEventsReceivedLastMin;
        
        /// <summary>
        /// The explicit zeros match the default value of int fields. An instance built this way
        /// reads 0 from every property until a setter runs.
        /// </summary>
        public TMStaticticsObject()
        {
            _TMEventsReceivedLastMin = 0;
            _TMEventsStoredLastMin = 0;
            _TMDebugEventsReceivedLastMin = 0;
            _TMInfoEventsReceivedLastMin = 0;
            _TMNoticeEventsReceivedLastMin = 0;
            _TMWarningEventsReceivedLastMin = 0;
            _TMErrorEventsReceivedLastMin = 0;
            _TMCriticalEventsReceivedLastMin = 0;
            _TMAlertEventsReceivedLastMin = 0;
            _TMEmergEventsReceivedLastMin = 0; 
        }

        /// <summary>
        /// Assigns the ten counters by position. Since every parameter is an int, passing them in
        /// the wrong order still compiles and silently files counts under the wrong severity.
        /// </summary>
        public TMStaticticsObject(
            int TMEventsReceivedLastMin, 
            int TMEventsStoredLastMin, 
            int TMDebugEventsReceivedLastMin,
            int TMInfoEventsReceivedLastMin,
            int TMNoticeEventsReceivedLastMin,
            int TMWarningEventsReceivedLastMin,
            int TMErrorEventsReceivedLastMin,
            int TMCriticalEventsReceivedLastMin,
            int TMAlertEventsReceivedLastMin,
            int TMEmergEventsReceivedLastMin
        )
        {
            _TMEventsReceivedLastMin = TMEventsReceivedLastMin;
            _TMEventsStoredLastMin = TMEventsStoredLastMin;
            _TMDebugEventsReceivedLastMin = TMDebugEventsReceivedLastMin;
            _TMInfoEventsReceivedLastMin = TMInfoEventsReceivedLastMin;
            _TMNoticeEventsReceivedLastMin = TMNoticeEventsReceivedLastMin;
            _TMWarningEventsReceivedLastMin = TMWarningEventsReceivedLastMin;
            _TMErrorEventsReceivedLastMin = TMErrorEventsReceivedLastMin;
            _TMCriticalEventsReceivedLastMin = TMCriticalEventsReceivedLastMin;
            _TMAlertEventsReceivedLastMin = TMAlertEventsReceivedLastMin;
            _TMEmergEventsReceivedLastMin = TMEmergEventsReceivedLastMin;
        }

        /// <summary>
        /// The setters accept any int, including negative values, with no clamping, so the range is
        /// that of a 32-bit signed int.
        /// </summary>
        public int TMEventsReceivedLastMin
        {
            get { return _TMEventsReceivedLastMin; }
            set { _TMEventsReceivedLastMin = value; }
        }

        /// <summary>
        /// The stored count for the minute is independent of every severity counter as well as of
        /// the received total.
        /// </summary>
        public int TMEventsStoredLastMin
        {
            get { return _TMEventsStoredLastMin; }
            set { _TMEventsStoredLastMin = value; }
        }

        public int TMDebugEventsReceivedLastMin
        {
            get { return _TMDebugEventsReceivedLastMin; }
            set { _TMDebugEventsReceivedLastMin = value; }
        }

        public int TMInfoEventsReceivedLastMin
        {
            get { return _TMInfoEventsReceivedLastMin; }
            set { _TMInfoEventsReceivedLastMin = value; }
        }

        public int TMNoticeEventsReceivedLastMin
        {
            get { return _TMNoticeEventsReceivedLastMin; }
            set { _TMNoticeEventsReceivedLastMin = value; }
        }

        public int TMWarningEventsReceivedLastMin
        {
            get { return _TMWarningEventsReceivedLastMin; }
            set { _TMWarningEventsReceivedLastMin = value; }
        }

        public int TMErrorEventsReceivedLastMin
        {
            get { return _TMErrorEventsReceivedLastMin; }
            set { _TMErrorEventsReceivedLastMin = value; }
        }

        public int TMCriticalEventsReceivedLastMin
        {
            get { return _TMCriticalEventsReceivedLastMin; }
            set { _TMCriticalEventsReceivedLastMin = value; }
        }

        public int TMAlertEventsReceivedLastMin
        {
            get { return _TMAlertEventsReceivedLastMin; }
            set { _TMAlertEventsReceivedLastMin = value; }
        }

        public int TMEmergEventsReceivedLastMin
        {
            get { return _TMEmergEventsReceivedLastMin; }
            set { _TMEmergEventsReceivedLastMin = value; }
        }
    }
}
