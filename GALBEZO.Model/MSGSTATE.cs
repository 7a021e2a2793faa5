namespace GALBEZO.Model
{
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class MSGSTATE
    {
        private int _id;
        /// <summary>
        /// MSGID and USERID are int?, so null means unset and differs from 0; no check here ties
        /// MSGID to MESSAGE.ID.
        /// </summary>
        private int? _msgid;
        private int? _userid;
        /// <summary>
        /// STATE is nullable, so a fresh instance reports null rather than 0, and lifted
        /// comparisons such as STATE == 1 give false for null.
        /// </summary>
        private int? _state;
        private DateTime? _adddate;

        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        public int? MSGID
        {
            get
            {
                return this._msgid;
            }
            set
            {
                this._msgid = value;
            }
        }

        public int? USERID
        {
            get
            {
                return this._userid;
            }
            set
            {
                this._userid = value;
            }
        }

        public int? STATE
        {
            get
            {
                return this._state;
            }
            set
            {
                this._state = value;
            }
        }

        public DateTime? ADDDATE
        {
            get
            {
                return this._adddate;
            }
            set
            {
                this._adddate = value;
            }
        }
    }
}
