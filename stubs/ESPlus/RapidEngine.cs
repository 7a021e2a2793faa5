// Stand-in for ESFramework/ESPlus, a communication framework that no registry here serves. It
// holds only the members that the program calls: a passive engine that logs a user on to the
// server, asks it questions, sends it one-way information and receives the files it offers, over
// a real TCP connection (the wire form is in MessageChannel.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using ESFramework.Boost.BinarySerialization;
using ESPlus.FileTransceiver;

namespace ESPlus.Rapid
{
    public static class RapidEngineFactory
    {
        public static IRapidPassiveEngine CreatePassiveEngine()
        {
            return new RapidPassiveEngine();
        }
    }

    /// <summary>
    /// Handles the information that the server sends without being asked.
    /// </summary>
    public interface ICustomizeHandler
    {
        void HandleInformation(int informationType, byte[] info);
    }

    /// <summary>
    /// The server's verdict on a logon: accepted, or refused with its cause.
    /// </summary>
    public class LogonResponse
    {
        public LogonResponse(bool accepted, string failureCause)
        {
            Accepted = accepted;
            FailureCause = failureCause;
        }

        public bool Accepted { get; private set; }
        public string FailureCause { get; private set; }
    }

    public interface IRapidPassiveEngine
    {
        /// <summary>
        /// Connects to the server and logs the user on; once accepted, what the server sends
        /// unasked goes to the handler. An unreachable server throws.
        /// </summary>
        LogonResponse Initialize(string userID, string password, string serverIP, int serverPort, ICustomizeHandler customizeHandler);

        /// <summary>
        /// Sends a request and waits for the server's answer.
        /// </summary>
        byte[] Query(int informationType, byte[] info);

        /// <summary>
        /// Sends information that the server answers with nothing, or later on its own.
        /// </summary>
        void Send(int informationType, byte[] info);

        event FileOfferHandler FileOffered;

        /// <summary>
        /// Accepts an offered file; it is written to savePath as it arrives.
        /// </summary>
        void AcceptFile(string fileID, string savePath);

        /// <summary>
        /// Raised on the engine's thread with the file id and the path once a file is whole.
        /// </summary>
        event Action<string, string> FileReceived;
    }

    internal class RapidPassiveEngine : IRapidPassiveEngine
    {
        private MessageChannel channel;
        private ICustomizeHandler customizeHandler;
        private int lastCallID;
        private readonly Dictionary<int, TaskCompletionSource<byte[]>> waitingAnswers = new Dictionary<int, TaskCompletionSource<byte[]>>();
        private Exception connectionLost;
        private readonly Dictionary<string, FileStream> acceptedFiles = new Dictionary<string, FileStream>();

        public event FileOfferHandler FileOffered;
        public event Action<string, string> FileReceived;

        public LogonResponse Initialize(string userID, string password, string serverIP, int serverPort, ICustomizeHandler customizeHandler)
        {
            TcpClient client = new TcpClient();
            client.Connect(serverIP, serverPort);
            MessageChannel logon = new MessageChannel(client.GetStream());
            logon.Send(MessageChannel.Logon, userID, password);
            logon.ReadByte();
            LogonResponse response = new LogonResponse(logon.ReadBoolean(), logon.ReadString());
            if (!response.Accepted)
            {
                client.Close();
                return response;
            }
            channel = logon;
            this.customizeHandler = customizeHandler;
            new Thread(Receive) { IsBackground = true }.Start();
            return response;
        }

        public byte[] Query(int informationType, byte[] info)
        {
            TaskCompletionSource<byte[]> waiting = new TaskCompletionSource<byte[]>();
            int callID = Interlocked.Increment(ref lastCallID);
            lock (waitingAnswers)
            {
                if (connectionLost != null)
                    throw new IOException("The connection to the server is lost.", connectionLost);
                waitingAnswers[callID] = waiting;
            }
            channel.Send(MessageChannel.Query, callID, informationType, info ?? new byte[0]);
            return waiting.Task.GetAwaiter().GetResult();
        }

        public void Send(int informationType, byte[] info)
        {
            channel.Send(MessageChannel.Information, informationType, info ?? new byte[0]);
        }

        public void AcceptFile(string fileID, string savePath)
        {
            lock (acceptedFiles)
                acceptedFiles[fileID] = new FileStream(savePath, FileMode.Create);
            channel.Send(MessageChannel.FileAccept, fileID);
        }

        private void Receive()
        {
            try
            {
                while (true)
                {
                    switch (channel.ReadByte())
                    {
                        case MessageChannel.Answer:
                            int callID = channel.ReadInt32();
                            byte[] answer = channel.ReadBlock();
                            TaskCompletionSource<byte[]> waiting;
                            lock (waitingAnswers)
                            {
                                waiting = waitingAnswers[callID];
                                waitingAnswers.Remove(callID);
                            }
                            waiting.SetResult(answer);
                            break;
                        case MessageChannel.Information:
                            int informationType = channel.ReadInt32();
                            customizeHandler.HandleInformation(informationType, channel.ReadBlock());
                            break;
                        case MessageChannel.FileOffer:
                            string offeredID = channel.ReadString(), senderID = channel.ReadString(), fileName = channel.ReadString();
                            ulong fileLength = channel.ReadUInt64();
                            string comment = channel.ReadString();
                            if (FileOffered != null)
                                FileOffered(offeredID, senderID, fileName, fileLength, null, comment);
                            break;
                        case MessageChannel.FileData:
                            string fileID = channel.ReadString();
                            byte[] part = channel.ReadBlock();
                            FileStream file;
                            lock (acceptedFiles)
                                file = acceptedFiles[fileID];
                            if (part.Length > 0)
                            {
                                file.Write(part, 0, part.Length);
                                break;
                            }
                            file.Close();
                            lock (acceptedFiles)
                                acceptedFiles.Remove(fileID);
                            if (FileReceived != null)
                                FileReceived(fileID, file.Name);
                            break;
                    }
                }
            }
            catch (Exception ee)
            {
                lock (waitingAnswers)
                {
                    connectionLost = ee;
                    foreach (TaskCompletionSource<byte[]> waiting in waitingAnswers.Values)
                        waiting.SetException(ee);
                    waitingAnswers.Clear();
                }
            }
        }
    }
}
