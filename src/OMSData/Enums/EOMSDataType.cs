/*
 * Payload encoding codes JSON 1, BINARY 2 and PROTOBUF 3; zero names no member.
 */
namespace OMSData.Enums
{
    public enum EOMSDataType
    {
        JSON = 1,
        BINARY = 2,
        PROTOBUF = 3,
    }
}
