namespace GALBEZO.Model
{
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class GAMEAREA
    {
        private int _id;
        private string _name;
        /// <summary>
        /// REMARK is free text with no length or content rule.
        /// </summary>
        private string _remark;
        /// <summary>
        /// GAMEID is int?, so an area can exist with no game set; no check here ties it to GAME.ID.
        /// </summary>
        private int? _gameid;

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

        public string NAME
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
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
    }
}
