/*
 * Holds one chat entry: the speaker's ID and name, the ChatBoxContent, an IsMe flag and the time
 * it was spoken. Because it is marked Serializable, binary serialization stores every field, which
 * requires ChatBoxContent to be serializable as well.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using JustLib;

using JustLib.Controls;

namespace VelviDex
{
    [Serializable]
    public class LastWordsRecord
    {
        private string speakerID;
        private string speakerName;
        private ChatBoxContent chatBoxContent;
        /// <summary>
        /// speakTime defaults to the moment of creation, and neither constructor changes it.
        /// Callers assign SpeakTime to record a different moment.
        /// </summary>
        private DateTime speakTime = DateTime.Now;
        private Boolean isMe;
        /// <summary>
        /// This constructor leaves the ID, name and content null and isMe false until the
        /// properties are set.
        /// </summary>
        public LastWordsRecord()
        {
        }

        public LastWordsRecord(string _speakerID, string _speakerName, Boolean me, ChatBoxContent content)
        {
            this.speakerID = _speakerID;
            this.speakerName =_speakerName;
            this.isMe = me;
            this.chatBoxContent = content;
        }

        public string SpeakerID
        {
            get { return speakerID; }
            set { speakerID = value; }
        }

        public string SpeakerName
        {
            get { return speakerName; }
            set { speakerName = value; }
        }

        public ChatBoxContent ChatBoxContent
        {
            get { return chatBoxContent; }
            set { chatBoxContent = value; }
        }

        public Boolean IsMe
        {
            get { return isMe; }
            set { isMe = value; }
        }

        public DateTime SpeakTime
        {
            get { return speakTime; }
            set { speakTime = value; }
        }
    }
}
