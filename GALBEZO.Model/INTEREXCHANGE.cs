namespace GALBEZO.Model
{
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class INTEREXCHANGE
    {
        private int _id;
        private int? _userid;
        /// <summary>
        /// The field and property are spelled ADDDADE, not ADDDATE as on the other classes, so code
        /// that matches members by name across classes will not pair this one.
        /// </summary>
        private DateTime? _adddade;
        /// <summary>
        /// EXINTER is int? and accepts null, zero or negative values.
        /// </summary>
        private int? _exinter;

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

        public DateTime? ADDDADE
        {
            get
            {
                return this._adddade;
            }
            set
            {
                this._adddade = value;
            }
        }

        public int? EXINTER
        {
            get
            {
                return this._exinter;
            }
            set
            {
                this._exinter = value;
            }
        }
    }
}
