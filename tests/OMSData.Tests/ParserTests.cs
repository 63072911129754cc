/*
 * Checks the parsers that map wire values to enums. Data type names parse by exact name, topic
 * strings by their leading number, and action codes by value. Unknown input gives UNKNOWN, except
 * for data types, which throw.
 */
using System;
using OMSData.Converter;
using OMSData.Convertor;
using OMSData.Enums;
using Xunit;

namespace OMSData.Tests
{
    public class ParserTests
    {
        [Fact]
        public void EnumParserParsesNamesAndRejectsOthers()
        {
            Assert.Equal(EOMSDataType.PROTOBUF, OMSEnumParser.ToOMSDataType("PROTOBUF"));

            Exception error = Assert.Throws<Exception>(() => OMSEnumParser.ToOMSDataType("XML"));
            // A plain Exception is thrown, and its message names the rejected text in brackets.
            Assert.Equal("Invalid OMS data type [XML]", error.Message);
        }

        [Fact]
        public void TopicTypeIsReadFromTopicPrefix()
        {
            // "901-x" and a bare "902" both parse, and an unlisted prefix such as 555 gives
            // UNKNOWN instead of throwing.
            Assert.Equal(EOMSTopicType.PUB_ORDER, TopicTypeConvertor.ToTopicType("901-x"));
            Assert.Equal(EOMSTopicType.PUB_TRADE, TopicTypeConvertor.ToTopicType("902"));
            Assert.Equal(EOMSTopicType.UNKNOWN, TopicTypeConvertor.ToTopicType("555-x"));
        }

        [Fact]
        public void ActionTypeKnowsOnlyDeclaredNumbers()
        {
            Assert.Equal(EOMSActionType.STOP_ALGO, ActionTypeConvertor.ToActionType(306));
            Assert.Equal(EOMSActionType.UNKNOWN, ActionTypeConvertor.ToActionType(999));
        }
    }
}
