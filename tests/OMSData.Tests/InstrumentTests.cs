/*
 * Checks that an Instrument's type-specific Extend object keeps its concrete type and values
 * through the ProtoBuf and JSON serializers and through Clone. The tests use a futures extension
 * and an index extension. The round trips reuse the SerializerTests helpers, so they deserialize
 * by the response's class name.
 */
using System;
using System.Collections.Generic;
using OMSData.Data;
using OMSData.Data.Rsp;
using Xunit;

namespace OMSData.Tests
{
    public class InstrumentTests
    {
        /// <summary>
        /// A new futures instrument is built on each call, so a test that changes it affects no
        /// other test.
        /// </summary>
        private static Instrument Futures()
        {
            return new Instrument
            {
                Symbol = "IF2612",
                Type = "FUTURES",
                Extend = new ITFuture { Kind = "IF", ExpireDate = new DateTime(2026, 12, 18), Multiplier = 300, MarginRatio = 0.12m }
            };
        }

        [Theory]
        [InlineData("PROTOBUF")]
        [InlineData("JSON")]
        public void FuturesExtensionSurvivesSerializer(string format)
        {
            var rsp = new GetInstrumentRsp { Instruments = new List<Instrument> { Futures() } };

            var back = (GetInstrumentRsp)SerializerTests.RoundTrip(SerializerTests.Create(format), rsp);

            // IsType demands the exact runtime class, so Extend coming back as any other type
            // fails here before a value is read.
            var future = Assert.IsType<ITFuture>(back.Instruments[0].Extend);
            Assert.Equal(new DateTime(2026, 12, 18), future.ExpireDate);
            Assert.Equal(300, future.Multiplier);
            Assert.Equal(0.12m, future.MarginRatio);
            Assert.Equal("IF", future.Kind);
        }

        [Theory]
        [InlineData("PROTOBUF")]
        [InlineData("JSON")]
        public void IndexExtensionSurvivesSerializer(string format)
        {
            var instrument = new Instrument { Symbol = "000300.SH", Type = "INDEX", Extend = new ITIndex { IsUnderlyingAssets = true } };
            var rsp = new GetInstrumentRsp { Instruments = new List<Instrument> { instrument } };

            var back = (GetInstrumentRsp)SerializerTests.RoundTrip(SerializerTests.Create(format), rsp);

            Assert.True(Assert.IsType<ITIndex>(back.Instruments[0].Extend).IsUnderlyingAssets);
        }

        [Fact]
        public void CloneCopiesExtension()
        {
            Instrument instrument = Futures();

            // Setting the clone's multiplier to 200 leaves the original at 300, so Clone copies
            // the Extend object instead of sharing it, and values such as Kind come along.
            var clone = (Instrument)instrument.Clone();
            ((ITFuture)clone.Extend).Multiplier = 200;

            Assert.Equal(300, ((ITFuture)instrument.Extend).Multiplier);
            Assert.Equal("IF", ((ITFuture)clone.Extend).Kind);
        }
    }
}
