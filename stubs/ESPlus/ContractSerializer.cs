// Part of the stand-in for ESFramework/ESPlus (see RapidEngine.cs): turns the contracts of
// ArchivalPreservation.Core into bytes and back. They carry no [Serializable], so this hands on
// to the framework's XmlSerializer, which needs no attribute.
using System.IO;
using System.Xml.Serialization;

namespace ESPlus.Serialization
{
    public static class ContractSerializer
    {
        public static byte[] Serialize(object contract)
        {
            MemoryStream stream = new MemoryStream();
            new XmlSerializer(contract.GetType()).Serialize(stream, contract);
            return stream.ToArray();
        }

        public static T Deserialize<T>(byte[] data)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(new MemoryStream(data));
        }
    }
}
