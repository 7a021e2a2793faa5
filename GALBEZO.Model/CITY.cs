namespace GALBEZO.Model
{
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class CITY
    {
        private int _cityid;
        private string _cityname;
        /// <summary>
        /// PROVINCIALID can be null, so a CITY need not point to any PROVINCIAL, and no check
        /// verifies that a given ID exists.
        /// </summary>
        private int? _provincialid;

        public int CITYID
        {
            get
            {
                return this._cityid;
            }
            set
            {
                this._cityid = value;
            }
        }

        public string CITYNAME
        {
            get
            {
                return this._cityname;
            }
            set
            {
                this._cityname = value;
            }
        }

        public int? PROVINCIALID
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
    }
}
