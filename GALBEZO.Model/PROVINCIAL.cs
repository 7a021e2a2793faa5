namespace GALBEZO.Model
{
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class PROVINCIAL
    {
        /// <summary>
        /// PROVINCIALID is non-nullable here while CITY.PROVINCIALID is int?, so matching a city to
        /// a PROVINCIAL must skip or handle null first.
        /// </summary>
        private int _provincialid;
        private string _provincialname;
        private string _sign;

        public int PROVINCIALID
        {
            get
            {
                return this._provincialid;
            }
            set
            {
                this._provincialid = value;
            }
        }

        public string PROVINCIALNAME
        {
            get
            {
                return this._provincialname;
            }
            set
            {
                this._provincialname = value;
            }
        }

        public string SIGN
        {
            get
            {
                return this._sign;
            }
            set
            {
                this._sign = value;
            }
        }
    }
}
