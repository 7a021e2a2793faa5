namespace GALBEZO.Model
{
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class ACTIVERECORD
    {
        private int _id;
        /// <summary>
        /// GAMEID and USERID are nullable ints, so null means no value was set and is distinct from
        /// 0; only ID is a plain int, which starts at 0.
        /// </summary>
        private int? _gameid;
        private int? _userid;
        private DateTime? _adddate;
        private string _gamepwd;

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

        public int? GAMEID
        {
            get
            {
                return this._gameid;
            }
            set
            {
                this._gameid = value;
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

        /// <summary>
        /// GAMEPWD is stored and returned exactly as given; the setter does not trim, hash or check
        /// it.
        /// </summary>
        public string GAMEPWD
        {
            get
            {
                return this._gamepwd;
            }
            set
            {
                this._gamepwd = value;
            }
        }
    }
}
