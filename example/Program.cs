/*
 * Builds a message from JSON text and the class name given on the command line, then serializes it
 * in the chosen format (JSON, BINARY or PROTOBUF). It deserializes the bytes again by type name,
 * as a receiver would. It prints the encoded size and the received message as JSON. The JSON
 * serializer is always used to read the input and write the output.
 */
using System;
using System.Text;
using OMSData.Convertor;
using OMSData.Enums;
using OMSData.Serilizer;

namespace OMSData.Example
{
    /// <summary>
    /// 用法: dotnet run --project example -- JSON|BINARY|PROTOBUF 类型名 'json'
    /// 按所选格式序列化消息，再按类型名反序列化，如接收方所为
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Exactly three arguments are required; exit code 2 marks wrong usage, kept apart from
            // 1 for an unknown type.
            if (args.Length != 3)
            {
                Console.Error.WriteLine("usage: <JSON|BINARY|PROTOBUF> <TypeName> '<json>'");
                return 2;
            }

            EOMSDataType dataType = OMSEnumParser.ToOMSDataType(args[0]);
            ISerializer jsonSerializer = new JsonSerializer();
            byte[] jsonBytes = Encoding.UTF8.GetBytes(args[2]);
            // The second argument picks the class to build from the JSON bytes; a null result is
            // reported as an unknown type.
            object message = jsonSerializer.DeserializeObject(args[1], jsonBytes, 0, jsonBytes.Length);
            if (message == null)
            {
                Console.Error.WriteLine("Unknown type " + args[1]);
                return 1;
            }

            ISerializer serializer;
            // Any value other than BINARY or PROTOBUF reuses the JSON serializer, so JSON mode
            // round-trips through the same instance.
            switch (dataType)
            {
                case EOMSDataType.BINARY:
                    serializer = new BinarySerializer();
                    break;
                case EOMSDataType.PROTOBUF:
                    serializer = new ProtoBufSerializer();
                    break;
                default:
                    serializer = jsonSerializer;
                    break;
            }

            byte[] bytes = serializer.SerializeObject(message);
            object received = serializer.DeserializeObject(message.GetType().Name, bytes, 0, bytes.Length);
            Console.WriteLine(dataType + ": " + bytes.Length + " bytes");
            Console.WriteLine(Encoding.UTF8.GetString(jsonSerializer.SerializeObject(received)));
            return 0;
        }
    }
}
