// Stand-in for JustLib, an outside chat-control library that no registry here serves. It holds
// only what VelviDex uses: the content type of a chat record, serializable so that a
// LastWordsRecord can be written with the binary formatter.
using System;

namespace JustLib.Controls
{
    [Serializable]
    public class ChatBoxContent
    {
    }
}
