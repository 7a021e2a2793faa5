namespace GALBEZO.Model
{
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class RECHARGELOG
    {
        private int _id;
        /// <summary>
        /// USERID and GAMEID are non-nullable and read 0 when unset.
        /// </summary>
        private int _userid;
        private int _gameid;
        /// <summary>
        /// ORDERNO is a string with no uniqueness or format check in this class.
        /// </summary>
        private string _orderno;
        /// <summary>
        /// ADDDATE is a non-nullable DateTime, so an entry that is never given a date reads
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _adddate;
        private string _rechargeway;
        /// <summary>
        /// RECHARMONEY is decimal, which keeps base-ten amounts exact, so 0.1 + 0.2 equals 0.3
        /// where double arithmetic would not; no range or sign check is applied.
        /// </summary>
        private decimal _recharmoney;
        private string _remark;
        /// <summary>
        /// STATE starts at 0 and accepts any int.
        /// </summary>
        private int _state;

        public int STATE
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

        public int USERID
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

        public int GAMEID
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

        public string ORDERNO
        {
            get
            {
                return this._orderno;
            }
            set
            {
                this._orderno = value;
            }
        }

        public DateTime ADDDATE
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

        public string RECHARGEWAY
        {
            get
            {
                return this._rechargeway;
            }
            set
            {
                this._rechargeway = value;
            }
        }

        public decimal RECHARMONEY
        {
            get
            {
                return this._recharmoney;
            }
            set
            {
                this._recharmoney = value;
            }
        }

        public string REMARK
        {
            get
            {
                return this._remark;
            }
            set
            {
                this._remark = value;
            }
        }
    }
}
