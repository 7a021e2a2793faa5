namespace GALBEZO.Model
{
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class TRANSFERLOG
    {
        private int _id;
        /// <summary>
        /// ADDDATE is nullable and is not set on construction.
        /// </summary>
        private DateTime? _adddate;
        private string _username;
        /// <summary>
        /// USERNAME and TOUSERNAME are independent strings; nothing prevents them from being equal,
        /// null or empty.
        /// </summary>
        private string _tousername;
        /// <summary>
        /// QUANTITY is a plain int that accepts zero or negative values, and the class moves no
        /// balances itself.
        /// </summary>
        private int _quantity;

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

        public string USERNAME
        {
            get
            {
                return this._username;
            }
            set
            {
                this._username = value;
            }
        }

        public string TOUSERNAME
        {
            get
            {
                return this._tousername;
            }
            set
            {
                this._tousername = value;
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
    }
}
