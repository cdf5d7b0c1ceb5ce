/*
 * Serializable settings record holding a session flag, a multicast flag, a port, an address string
 * and a timer value. All five are exposed through unchecked get/set pairs.
 */
using System;

namespace Messages
{
    [Serializable]
    public class RTVConfigObject
    {
        private bool _SessionStatus;
        private bool _Multicast;
        private int _RTVPort;
        private String _RTVIP;
        private int _RTVTimer;
        
        /// <summary>
        /// The defaults are false, false, port 0, an empty address and a timer of -1 rather than 0.
        /// </summary>
        public RTVConfigObject()
        {
            _SessionStatus = false;
            _Multicast = false;
            _RTVPort = 0;
            _RTVIP = "";
            _RTVTimer = -1;
        }

        /// <summary>
        /// RTVPort accepts any int, including values outside 0 to 65535. RTVIP is kept as a string
        /// without parsing, so a malformed address is stored as given.
        /// </summary>
        public RTVConfigObject(bool SessionStatus, bool Multicast, int RTVPort, String RTVIP, int RTVTimer)
        {
            _SessionStatus = SessionStatus;
            _Multicast = Multicast;
            _RTVPort = RTVPort;
            _RTVIP = RTVIP;
            _RTVTimer = RTVTimer;
        }

        public bool SessionStatus
        {
            get { return _SessionStatus; }
            set { _SessionStatus = value; }
        }

        public bool Multicast
        {
            get { return _Multicast; }
            set { _Multicast = value; }
        }

        public int RTVPort
        {
            get { return _RTVPort; }
            set { _RTVPort = value; }
        }

        public String RTVIP
        {
            get { return _RTVIP; }
            set { _RTVIP = value; }
        }

        public int RTVTimer
        {
            get { return _RTVTimer; }
            set { _RTVTimer = value; }
        }
    }
}
