/*
 * Holds one named filter definition as a serializable data record: a name, a last-change timestamp
 * and four independent on/off flags for detail slots 1 to 4. Because of [Serializable], the
 * runtime serializer copies every private field, so renaming or adding fields changes the
 * serialized shape. Neither constructor nor any setter checks input, and values come back out
 * exactly as they went in.
 */
using System;

namespace Messages
{
    [Serializable]
    public class FilterDetailsDefinitionBlock
    {
        private String _FilterName;
        private DateTime _TLPPFilterDefLastChange;
        private bool _TLPPFilterDetails1Active;
        private bool _TLPPFilterDetails2Active;
        private bool _TLPPFilterDetails3Active;
        private bool _TLPPFilterDetails4Active;

        /// <summary>
        /// Stamps the current UTC time and clears all four flags, but leaves _FilterName
        /// unassigned. FilterName therefore reads null, not an empty string, until a caller sets
        /// it.
        /// </summary>
        public FilterDetailsDefinitionBlock()
        {
            _TLPPFilterDefLastChange = DateTime.UtcNow;
            _TLPPFilterDetails1Active = false;
            _TLPPFilterDetails2Active = false;
            _TLPPFilterDetails3Active = false;
            _TLPPFilterDetails4Active = false;
        }

        /// <summary>
        /// Copies all six arguments as given. The timestamp keeps whatever DateTimeKind the caller
        /// passed, while the parameterless constructor always produces a UTC value.
        /// </summary>
        public FilterDetailsDefinitionBlock(
            String FilterName, DateTime TLPPFilterDefLastChange, 
            bool TLPPFilterDetails1Active, bool TLPPFilterDetails2Active, 
            bool TLPPFilterDetails3Active, bool TLPPFilterDetails4Active)
        {
            _FilterName = FilterName;
            _TLPPFilterDefLastChange = TLPPFilterDefLastChange;
            _TLPPFilterDetails1Active = TLPPFilterDetails1Active;
            _TLPPFilterDetails2Active = TLPPFilterDetails2Active;
            _TLPPFilterDetails3Active = TLPPFilterDetails3Active;
            _TLPPFilterDetails4Active = TLPPFilterDetails4Active;
        }

        public String FilterName
        {
            get { return _FilterName; }
            set { _FilterName = value; }
        }

        public DateTime TLPPFilterDefLastChange
        {
            get { return _TLPPFilterDefLastChange; }
            set { _TLPPFilterDefLastChange = value; }
        }

        public bool TLPPFilterDetails1Active
        {
            get { return _TLPPFilterDetails1Active; }
            set { _TLPPFilterDetails1Active = value; }
        }

        public bool TLPPFilterDetails2Active
        {
            get { return _TLPPFilterDetails2Active; }
            set { _TLPPFilterDetails2Active = value; }
        }

        public bool TLPPFilterDetails3Active
        {
            get { return _TLPPFilterDetails3Active; }
            set { _TLPPFilterDetails3Active = value; }
        }

        public bool TLPPFilterDetails4Active
        {
            get { return _TLPPFilterDetails4Active; }
            set { _TLPPFilterDetails4Active = value; }
        }
    }
}
