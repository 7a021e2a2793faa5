namespace GALBEZO.Model
{
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class GAMEUSERS
    {
        private string _username;
        /// <summary>
        /// The = 0 initializer matches the default an int gets anyway, so removing it would change
        /// nothing.
        /// </summary>
        private int _lockuserday = 0;
        /// <summary>
        /// LOCKUSERDATE is nullable and is never derived from LOCKUSERDAY; the two are set
        /// independently.
        /// </summary>
        private DateTime? _lockuserdate;
        private string _lastloginip;
        private string _devicemac;
        /// <summary>
        /// This initializer does matter: without it the int? would start as null, whereas with it a
        /// new instance reports 0 and HasValue is true.
        /// </summary>
        private int? _ifadministration = 0;
        private DateTime? _lastlogindate;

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

        public int LOCKUSERDAY
        {
            get
            {
                return this._lockuserday;
            }
            set
            {
                this._lockuserday = value;
            }
        }

        public DateTime? LOCKUSERDATE
        {
            get
            {
                return this._lockuserdate;
            }
            set
            {
                this._lockuserdate = value;
            }
        }

        public string LASTLOGINIP
        {
            get
            {
                return this._lastloginip;
            }
            set
            {
                this._lastloginip = value;
            }
        }

        public string DEVICEMAC
        {
            get
            {
                return this._devicemac;
            }
            set
            {
                this._devicemac = value;
            }
        }

        public int? IFADMINISTRATION
        {
            get
            {
                return this._ifadministration;
            }
            set
            {
                this._ifadministration = value;
            }
        }

        public DateTime? LASTLOGINDATE
        {
            get
            {
                return this._lastlogindate;
            }
            set
            {
                this._lastlogindate = value;
            }
        }
    }
}
