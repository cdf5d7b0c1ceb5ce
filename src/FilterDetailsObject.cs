/*
 * Serializable record for one filter detail entry: a name, a last-change time, a program-code
 * string and a flag that the parameterless constructor sets to true. Every property is a plain
 * get/set pair with no checks.
 */
using System;

namespace Messages
{
    [Serializable]
    public class FilterDetailsObject
    {
        private String _FilterDetailsName;
        private DateTime _FilterLastChange;
        private String _FilterProgCode;
        private bool _FilterDetailsAnd;

        /// <summary>
        /// Both strings start empty rather than null. _FilterLastChange is not assigned here, so it
        /// stays default(DateTime), which is DateTime.MinValue.
        /// </summary>
        public FilterDetailsObject()
        {
            _FilterDetailsName = "";
            _FilterProgCode = "";
            _FilterDetailsAnd = true;
        }

        /// <summary>
        /// Stores the arguments unchecked, so null strings passed here are kept as null.
        /// </summary>
        public FilterDetailsObject(String FilterDetailsName, DateTime FilterLastChange, String FilterProgCode, bool FilterDetailsAnd)
        {
            _FilterDetailsName = FilterDetailsName;
            _FilterLastChange = FilterLastChange;
            _FilterProgCode = FilterProgCode;
            _FilterDetailsAnd = FilterDetailsAnd;
        }

        public String FilterDetailsName
        {
            get { return _FilterDetailsName; }
            set { _FilterDetailsName = value; }
        }

        public DateTime FilterLastChange
        {
            get { return _FilterLastChange; }
            set { _FilterLastChange = value; }
        }

        public String FilterProgCode
        {
            get { return _FilterProgCode; }
            set { _FilterProgCode = value; }
        }

        public bool FilterDetailsAnd
        {
            get { return _FilterDetailsAnd; }
            set { _FilterDetailsAnd = value; }
        }
    }
}
