/*
 * Byte conversion contract; deserializing reads count bytes starting at index, keyed by a type
 * name string.
 */
namespace OMSData.Serilizer
{
    public interface ISerializer
    {
        byte[] SerializeObject(object obj);

        object DeserializeObject(string dataType,byte[] bytes, int index,int count);
    }
}
