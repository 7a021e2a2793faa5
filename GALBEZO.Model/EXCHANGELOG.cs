namespace GALBEZO.Model
{
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class EXCHANGELOG
    {
        private int _id;
        /// <summary>
        /// USERID and GAMEID are non-nullable, so an entry built without them reports 0 rather than
        /// null.
        /// </summary>
        private int _userid;
        private int _gameid;
        /// <summary>
        /// GAMEPOINT and QUANTITY are independent ints; the class derives no value from them and
        /// accepts zero or negative numbers for either.
        /// </summary>
        private int _gamepoint;
        private int _quantity;
        /// <summary>
        /// ADDDATE is nullable, unlike the ints above, and stays null until it is assigned.
        /// </summary>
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

        public int GAMEPOINT
        {
            get
            {
                return this._gamepoint;
            }
            set
            {
                this._gamepoint = value;
            }
        }

        public int QUANTITY
        {
            get
            {
                return this._quantity;
            }
            set
            {
                this._quantity = value;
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
