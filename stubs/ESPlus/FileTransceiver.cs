// Part of the stand-in for ESFramework/ESPlus (see RapidEngine.cs): the types of a file that the
// server offers.
namespace ESPlus.FileTransceiver
{
    /// <summary>
    /// Stands for an earlier, broken transfer of the same file that an offer would resume. This
    /// replacement sends every file whole, so an offer hands on null.
    /// </summary>
    public class ResumedProjectItem
    {
    }

    /// <summary>
    /// Raised on the engine's thread when the server offers a file.
    /// </summary>
    public delegate void FileOfferHandler(string fileID, string senderID, string fileName, ulong fileLength, ResumedProjectItem resumedProjectItem, string comment);
}
