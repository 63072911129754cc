/*
 * Checks that the JSON, binary and ProtoBuf serializers give back what they were given when the
 * receiver names the type. It also checks how each serializer handles names or types it cannot
 * use. Create picks a serializer by format name, and RoundTrip serializes one object and then
 * deserializes it by type name. InstrumentTests uses both helpers as well.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using JsonConvert = Newtonsoft.Json.JsonConvert;
using OMSData.Data;
using OMSData.Data.Rsp;
using OMSData.Enums;
using OMSData.Monitor;
using OMSData.Serilizer;
using Xunit;

namespace OMSData.Tests
{
    public class SerializerTests
    {
        public static ISerializer Create(string format)
        {
            // Any name other than "JSON" or "BINARY" falls through to ProtoBuf, including
            // "PROTOBUF" and misspellings.
            switch (format)
            {
                case "JSON":
                    return new JsonSerializer();
                case "BINARY":
                    return new BinarySerializer();
                default:
                    return new ProtoBufSerializer();
            }
        }

        /// <summary>
        /// 按接收方的方式：序列化后按类型名反序列化
        /// </summary>
        public static object RoundTrip(ISerializer serializer, object message, string dataType = null)
        {
            byte[] bytes = serializer.SerializeObject(message);
            // Without an explicit dataType, the short class name such as "QryPositionsRsp" is
            // used, with no namespace, and the whole byte array is read from offset 0.
            return serializer.DeserializeObject(dataType ?? message.GetType().Name, bytes, 0, bytes.Length);
        }

        [Theory]
        [InlineData("JSON")]
        [InlineData("BINARY")]
        [InlineData("PROTOBUF")]
        public void NestedMessageComesBackEqual(string format)
        {
            var rsp = new QryPositionsRsp
            {
                BelongSystem = "OMS",
                Positions = new List<Position>
                {
                    new Position
                    {
                        AccountID = 1, Symbol = "600000.SH", PositionDir = EPositionDirection.SHORT,
                        NetPosition = 300, AvgPrice = 10.25m, UpdateTime = new DateTime(2026, 12, 10, 9, 30, 0),
                        RelatedOption = new Option { OptionID = 7, StrikePrice = 11.5m, OptionStatus = EOptionStatus.EXERCISED, Remarks = "r" }
                    }
                }
            };

            object back = RoundTrip(Create(format), rsp);

            Assert.IsType<QryPositionsRsp>(back);
            // Comparing the Newtonsoft JSON of both objects checks every serialized value of the
            // nested Position and Option in one assertion, including the DateTime and enum values.
            Assert.Equal(JsonConvert.SerializeObject(rsp), JsonConvert.SerializeObject(back));
        }

        [Theory]
        [InlineData("AlgoStopReq")]
        [InlineData("QryWithdrawsReq")]
        [InlineData("QryWithdrawsRsp")]
        [InlineData("QryMarginDebtsRsp")]
        public void JsonDeserializesIntoTheNamedType(string dataType)
        {
            byte[] bytes = Encoding.UTF8.GetBytes("{}");

            // An empty "{}" is enough, because only the class chosen from the name is checked. The
            // null-conditional turns a null result into a failed comparison instead of a
            // NullReferenceException.
            object message = new JsonSerializer().DeserializeObject(dataType, bytes, 0, bytes.Length);

            Assert.Equal(dataType, message?.GetType().Name);
        }

        [Fact]
        public void ProtoBufGivesNullForUnknownType()
        {
            byte[] bytes = new ProtoBufSerializer().SerializeObject(new Position());

            // A type name that ProtoBuf does not know gives null rather than an exception.
            Assert.Null(new ProtoBufSerializer().DeserializeObject("NoSuchMessage", bytes, 0, bytes.Length));
        }

        [Fact]
        public void BinaryGivesNullForTypeThatIsNotSerializable()
        {
            // The binary serializer returns null instead of throwing when the object's type cannot
            // be binary serialized.
            Assert.Null(new BinarySerializer().SerializeObject(new OMSServerStatus()));
        }

        [Fact]
        public void BinaryRefusesTypeOutsideTheLibrary()
        {
            // The round trip of System.Version, a type from outside this library, throws
            // SerializationException rather than returning an object.
            Assert.Throws<SerializationException>(() => RoundTrip(new BinarySerializer(), new Version(1, 2)));
        }

        [Fact]
        public void JsonParsesBuiltInTypeFromItsText()
        {
            byte[] bytes = Encoding.UTF8.GetBytes("[42]");

            // Offset 1 and count 2 pick the bytes "42" out of "[42]", and the name "Int32" parses
            // them as an int. Strings and chars round-trip by their class names too.
            Assert.Equal(42, new JsonSerializer().DeserializeObject("Int32", bytes, 1, 2));
            Assert.Equal("abc", RoundTrip(new JsonSerializer(), "abc"));
            Assert.Equal('x', RoundTrip(new JsonSerializer(), 'x'));
        }
    }
}
