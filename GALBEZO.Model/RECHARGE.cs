namespace GALBEZO.Model
{
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class RECHARGE
    {
        private int _id;
        private string _cardno;
        /// <summary>
        /// PASSWORD is held and returned as given; the class does not hash or compare it.
        /// </summary>
        private string _password;
        /// <summary>
        /// START is a plain int that begins at 0; no meaning is assigned to particular values here.
        /// </summary>
        private int _start;
        private string _author;
        /// <summary>
        /// CARDHIT starts at 0 and is not incremented by this class; a caller must read it, change
        /// it and assign it back.
        /// </summary>
        private int _cardhit;
        private DateTime? _adddate;
        /// <summary>
        /// STARTDATE and ENDDATE are nullable and unchecked, so ENDDATE may be earlier than
        /// STARTDATE or may be set while STARTDATE is null.
        /// </summary>
        private DateTime? _startdate;
        private DateTime? _enddate;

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

        public string CARDNO
        {
            get
            {
                return this._cardno;
            }
            set
            {
                this._cardno = value;
            }
        }

        public string PASSWORD
        {
            get
            {
                return this._password;
            }
            set
            {
                this._password = value;
            }
        }

        public int START
        {
            get
            {
                return this._start;
            }
            set
            {
                this._start = value;
            }
        }

        public string AUTHOR
        {
            get
            {
                return this._author;
            }
            set
            {
                this._author = value;
            }
        }

        public int CARDHIT
        {
            get
            {
                return this._cardhit;
            }
            set
            {
                this._cardhit = value;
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

        public DateTime? STARTDATE
        {
            get
            {
                return this._startdate;
            }
            set
            {
                this._startdate = value;
            }
        }

        public DateTime? ENDDATE
        {
            get
            {
                return this._enddate;
            }
            set
            {
                this._enddate = value;
            }
        }
    }
}
