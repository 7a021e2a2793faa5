// Part of the stand-in for ESFramework/ESPlus, a communication framework that no registry here
// serves (see RapidEngine.cs): the binary form in which the engine and the stand-in archive
// server talk over a socket. A message is its kind, one byte, followed by its fields.
using System.IO;
using System.Text;

namespace ESFramework.Boost.BinarySerialization
{
    public class MessageChannel : BinaryReader
    {
        public const byte Logon = 1;           // user id, password
        public const byte LogonResult = 2;     // accepted, cause
        public const byte Query = 3;           // call id, information type, info
        public const byte Answer = 4;          // call id, answer
        public const byte Information = 5;     // information type, info: one way, either side
        public const byte FileOffer = 6;       // file id, sender id, file name, length, comment
        public const byte FileAccept = 7;      // file id
        public const byte FileData = 8;        // file id, part: an empty part ends the file

        private readonly BinaryWriter writer;

        public MessageChannel(Stream stream) : base(stream, Encoding.UTF8)
        {
            writer = new BinaryWriter(stream, Encoding.UTF8);
        }

        /// <summary>
        /// Writes one message whole; fields are strings (null as ""), ints, ulongs, bools or
        /// byte arrays, the last led by their length.
        /// </summary>
        public void Send(byte kind, params object[] fields)
        {
            lock (writer)
            {
                writer.Write(kind);
                foreach (object field in fields)
                {
                    if (field is byte[])
                    {
                        writer.Write(((byte[])field).Length);
                        writer.Write((byte[])field);
                    }
                    else if (field is int)
                        writer.Write((int)field);
                    else if (field is ulong)
                        writer.Write((ulong)field);
                    else if (field is bool)
                        writer.Write((bool)field);
                    else
                        writer.Write((string)field ?? "");
                }
                writer.Flush();
            }
        }

        /// <summary>
        /// Reads a byte array written by Send.
        /// </summary>
        public byte[] ReadBlock()
        {
            return ReadBytes(ReadInt32());
        }
    }
}
