using System;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace OMSData.Serilizer
{
    /// <summary>
    /// 二进制序列化方式
    /// </summary>
    public class BinarySerializer : ISerializer
    {
        public byte[] SerializeObject(object o)
        {
            if (!o.GetType().IsSerializable)
            {
                return null;
            }

            using (MemoryStream memoryStream = new MemoryStream())
            {
                BinaryFormatter pBinaryFormatter = new BinaryFormatter();
                pBinaryFormatter.Serialize(memoryStream, o);

                return memoryStream.ToArray();
            }
        }

        public object DeserializeObject(string dataType, byte[] bytes, Int32 index, Int32 count)
        {
            using (MemoryStream memoryStream = new MemoryStream(bytes, index, count))
            {
                BinaryFormatter pBinaryFormatter = new BinaryFormatter();
                return pBinaryFormatter.Deserialize(memoryStream);
            }
        }
    }
}
