/*
 * Serializable holder for one ACTIVCODE record: six private fields, each exposed by a public
 * property whose getter returns the field and whose setter stores the incoming value unchanged.
 * There is no constructor, validation or other behaviour, so callers create instances with the
 * implicit parameterless constructor and may set properties in any order.
 */
namespace GALBEZO.Model
{
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Runtime serialization of a type marked Serializable writes its private fields by name, so
    /// renaming a field breaks reading data that was serialized before the rename.
    /// </summary>
    [Serializable]
    public class ACTIVCODE
    {
        private int _id;
        private string _activno;
        private int _state;
        private string _username;
        /// <summary>
        /// USEDATE and ENDDATE are nullable, so an unset instance reports null rather than
        /// DateTime.MinValue; nothing checks that one date falls before the other.
        /// </summary>
        private DateTime? _usedate;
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

        public string ACTIVNO
        {
            get
            {
                return this._activno;
            }
            set
            {
                this._activno = value;
            }
        }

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

        public DateTime? USEDATE
        {
            get
            {
                return this._usedate;
            }
            set
            {
                this._usedate = value;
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
