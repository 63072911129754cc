/*
 * Converts objects to protobuf bytes and back through protobuf-net, as an ISerializer.
 * SerializeObject writes any protobuf-contract object into an in-memory stream and returns the
 * bytes. DeserializeObject takes a type-name string and a slice of a byte array, then picks the
 * concrete target type from one large switch over request, response, data and primitive names. The
 * two methods share only the logger, so a call leaves no state behind. Exceptions raised inside
 * either try block are logged and turned into a null return, so callers must treat null as
 * failure.
 */
using System;
using System.IO;
using Common.Logger;
using OMSData.Data;
using OMSData.Data.Req;
using OMSData.Data.Rsp;

namespace OMSData.Serilizer
{
    public class ProtoBufSerializer : ISerializer
    {
        /// <summary>
        /// Logger channel named ProtobufSerializer. Every error path in both methods writes here,
        /// and it is the class's only field.
        /// </summary>
        private readonly LoggerCenter m_pProtobufSerializer = new LoggerCenter("ProtobufSerializer");

        /// <summary>
        /// Serializes o into a fresh MemoryStream and returns the stream's bytes. If protobuf-net
        /// throws, for example for a type with no contract, it logs the runtime type name with the
        /// message and returns null.
        /// </summary>
        public byte[] SerializeObject(object o)
        {
            // The using block disposes the stream on the normal return and on the catch path
            // alike.
            using (var stream = new MemoryStream())
            {
                try
                {
                    ProtoBuf.Serializer.Serialize(stream, o);
                    // ToArray copies only the bytes actually written, not the stream's spare
                    // capacity, so a 10-byte message yields a 10-byte array.
                    return stream.ToArray();
                }
                catch (Exception ex)
                {
                    // GetType().Name is the simple type name, the same form the case labels in
                    // DeserializeObject use, such as Order or List`1. A failing type can therefore
                    // be matched against its case.
                    m_pProtobufSerializer.Error("Protobuf serilaize exception: (" + o.GetType().Name + ")" + ex.Message);
                    return null;
                }
            }
        }

        /// <summary>
        /// Decodes count bytes starting at index as the type whose simple name equals dataType.
        /// Returns the new object, or null when the name is unknown or protobuf-net throws.
        /// </summary>
        public object DeserializeObject(string dataType, byte[] bytes, int index, int count)
        {
            // The stream covers only bytes[index] through bytes[index + count - 1], so one message
            // can be decoded from inside a larger buffer without copying. The stream is built
            // before the try, so a null array or a range past the end throws straight to the
            // caller instead of returning null.
            using (var stream = new MemoryStream(bytes, index, count))
            {
                try
                {
                    // Matching is exact, case-sensitive string equality on the simple name.
                    // "OrderReq" selects OrderReq, while "orderreq" or a namespace-qualified name
                    // fall to default. The order of the cases has no effect, and a repeated label
                    // would not compile.
                    switch (dataType)
                    {
                        // Every supported wire type needs one case like this with its exact name.
                        // A type without one still serializes, but it comes back null with an
                        // "Unknown deserialize type" log.
                        case "QHError":
                            return ProtoBuf.Serializer.Deserialize<QHError>(stream);
                        #region JW

                        // Each case is a single Deserialize<T> over the same sliced stream, so the
                        // returned object's runtime type is exactly T and the caller can cast or
                        // type-switch on it.
                        case "OrderReq":
                            return ProtoBuf.Serializer.Deserialize<OrderReq>(stream);
                        case "AmendReq":
                            return ProtoBuf.Serializer.Deserialize<AmendReq>(stream);
                        case "CancelReq":
                            return ProtoBuf.Serializer.Deserialize<CancelReq>(stream);
                        case "ModifyReq":
                            return ProtoBuf.Serializer.Deserialize<ModifyReq>(stream);
                        // Session requests are decoded like order requests. Which session they
                        // belong to is not part of the bytes and is left to whoever supplied the
                        // buffer.
                        case "LoginReq":
                            return ProtoBuf.Serializer.Deserialize<LoginReq>(stream);
                        case "LogoutReq":
                            return ProtoBuf.Serializer.Deserialize<LogoutReq>(stream);
                        case "HeartBeatReq":
                            return ProtoBuf.Serializer.Deserialize<HeartBeatReq>(stream);
                        // Get requests: each name maps to its own request class, and the matching
                        // response class appears under the RSP region.
                        case "GetAccountReq":
                            return ProtoBuf.Serializer.Deserialize<GetAccountReq>(stream);
                        case "GetBookReq":
                            return ProtoBuf.Serializer.Deserialize<GetBookReq>(stream);
                        case "GetInstrumentReq":
                            return ProtoBuf.Serializer.Deserialize<GetInstrumentReq>(stream);
                        case "GetSubAccountReq":
                            return ProtoBuf.Serializer.Deserialize<GetSubAccountReq>(stream);
                        case "GetSystemReq":
                            return ProtoBuf.Serializer.Deserialize<GetSystemReq>(stream);
                        case "GetStrategyConfigReq":
                            return ProtoBuf.Serializer.Deserialize<GetStrategyConfigReq>(stream);
                        case "GetMarketDayReq":
                            return ProtoBuf.Serializer.Deserialize<GetMarketDayReq>(stream);
                        case "QryCommonReq":
                            return ProtoBuf.Serializer.Deserialize<QryCommonReq>(stream);
                        case "NextStrategyIDReq":
                            return ProtoBuf.Serializer.Deserialize<NextStrategyIDReq>(stream);
                        case "NextBasketIDReq":
                            return ProtoBuf.Serializer.Deserialize<NextBasketIDReq>(stream);
                        // Algo control requests cover create, pause, resume and stop. They are
                        // separate types, so the name alone decides which action the caller
                        // receives.
                        case "AlgoOrderReq":
                            return ProtoBuf.Serializer.Deserialize<AlgoOrderReq>(stream);
                        case "AlgoPauseReq":
                            return ProtoBuf.Serializer.Deserialize<AlgoPauseReq>(stream);
                        case "AlgoResumeReq":
                            return ProtoBuf.Serializer.Deserialize<AlgoResumeReq>(stream);
                        case "AlgoStopReq":
                            return ProtoBuf.Serializer.Deserialize<AlgoStopReq>(stream);
                        #region Recover

                        // In the Recover region several names end in Req even though Rsp types of
                        // similar stems exist further down, for example OrderRtnReq against
                        // OrderRtnRsp. The sender's exact suffix decides which class is produced.
                        case "OrderRtnReq":
                            return ProtoBuf.Serializer.Deserialize<OrderRtnReq>(stream);
                        case "TradeRtnReq":
                            return ProtoBuf.Serializer.Deserialize<TradeRtnReq>(stream);
                        case "CancelErrorReq":
                            return ProtoBuf.Serializer.Deserialize<CancelErrorReq>(stream);
                        case "AlgoOrderRtnReq":
                            return ProtoBuf.Serializer.Deserialize<AlgoOrderRtnReq>(stream);
                        case "AlgoSubOrderReq":
                            return ProtoBuf.Serializer.Deserialize<AlgoSubOrderReq>(stream);
                        // ReportBeginReq and ReportEndReq are distinct types, so a reader can tell
                        // begin and end markers apart by type alone.
                        case "ReportBeginReq":
                            return ProtoBuf.Serializer.Deserialize<ReportBeginReq>(stream);
                        case "ReportEndReq":
                            return ProtoBuf.Serializer.Deserialize<ReportEndReq>(stream);
                            #endregion
                        #region Option

                        // The Option region holds a single request type.
                        case "OptionExerciseReq":
                            return ProtoBuf.Serializer.Deserialize<OptionExerciseReq>(stream);
                            #endregion
                        #region Check

                        // Check region: query, compare, settle, recover and adjust requests, each
                        // paired with a response of the same stem under RSP.
                        case "QryPositionsReq":
                            return ProtoBuf.Serializer.Deserialize<QryPositionsReq>(stream);
                        case "QryCreditsReq":
                            return ProtoBuf.Serializer.Deserialize<QryCreditsReq>(stream);
                        case "QryBookLimitsReq":
                            return ProtoBuf.Serializer.Deserialize<QryBookLimitsReq>(stream);
                        case "QryMarginDebtsReq":
                            return ProtoBuf.Serializer.Deserialize<QryMarginDebtsReq>(stream);
                        case "QryOrdersReq":
                            return ProtoBuf.Serializer.Deserialize<QryOrdersReq>(stream);
                        case "QryWithdrawsReq":
                            return ProtoBuf.Serializer.Deserialize<QryWithdrawsReq>(stream);
                        case "QryTradesReq":
                            return ProtoBuf.Serializer.Deserialize<QryTradesReq>(stream);
                        case "QrySettleStatusReq":
                            return ProtoBuf.Serializer.Deserialize<QrySettleStatusReq>(stream);
                        case "QryMarginRateReq":
                            return ProtoBuf.Serializer.Deserialize<QryMarginRateReq>(stream);
                        case "QryCommissionRateReq":
                            return ProtoBuf.Serializer.Deserialize<QryCommissionRateReq>(stream);
                        case "CompareCreditsReq":
                            return ProtoBuf.Serializer.Deserialize<CompareCreditsReq>(stream);
                        case "ComparePositionsReq":
                            return ProtoBuf.Serializer.Deserialize<ComparePositionsReq>(stream);
                        case "CompareTradesReq":
                            return ProtoBuf.Serializer.Deserialize<CompareTradesReq>(stream);
                        // The day-level requests SettleDayReq, FinishCheckReq and InitDayReq
                        // decode the same way as queries. Nothing in this method orders or
                        // validates them.
                        case "SettleDayReq":
                            return ProtoBuf.Serializer.Deserialize<SettleDayReq>(stream);
                        case "FinishCheckReq":
                            return ProtoBuf.Serializer.Deserialize<FinishCheckReq>(stream);
                        case "InitDayReq":
                            return ProtoBuf.Serializer.Deserialize<InitDayReq>(stream);
                        case "RecoverOrderReq":
                            return ProtoBuf.Serializer.Deserialize<RecoverOrderReq>(stream);
                        case "RecoverTradeReq":
                            return ProtoBuf.Serializer.Deserialize<RecoverTradeReq>(stream);
                        case "RecoverAlgoOrderReq":
                            return ProtoBuf.Serializer.Deserialize<RecoverAlgoOrderReq>(stream);
                        // The two TFAdjust requests differ only in their suffix after By, so a
                        // typo in the name sends the message to default rather than to the other
                        // type.
                        case "TFAdjustByBrokerCreditReq":
                            return ProtoBuf.Serializer.Deserialize<TFAdjustByBrokerCreditReq>(stream);
                        case "TFAdjustByBrokerPositionReq":
                            return ProtoBuf.Serializer.Deserialize<TFAdjustByBrokerPositionReq>(stream);
                            #endregion

                        #region MarketMaker

                        // MarketMaker region: manual order entry, instrument and quote setup, and
                        // corporate-action requests.
                        case "ManualAddOrderReq":
                            return ProtoBuf.Serializer.Deserialize<ManualAddOrderReq>(stream);
                        case "InsertOTCInstrumentReq":
                            return ProtoBuf.Serializer.Deserialize<InsertOTCInstrumentReq>(stream);
                        case "BatchAddQuoteOptionReq":
                            return ProtoBuf.Serializer.Deserialize<BatchAddQuoteOptionReq>(stream);
                        case "OptionManualCloseReq":
                            return ProtoBuf.Serializer.Deserialize<OptionManualCloseReq>(stream);
                        case "ExcludeDividendReq":
                            return ProtoBuf.Serializer.Deserialize<ExcludeDividendReq>(stream);
                        case "ExcludeRightReq":
                            return ProtoBuf.Serializer.Deserialize<ExcludeRightReq>(stream);

                            #endregion



                        #endregion
                        #region RSP

                        // RSP region: response types. Each stem matches a request above, such as
                        // LoginReq and LoginRsp.
                        case "LoginRsp":
                            return ProtoBuf.Serializer.Deserialize<LoginRsp>(stream);
                        case "LogoutRsp":
                            return ProtoBuf.Serializer.Deserialize<LogoutRsp>(stream);
                        // Order, trade and cancel responses also have Req counterparts in the
                        // Recover region; each name resolves only to its own class.
                        case "OrderRtnRsp":
                            return ProtoBuf.Serializer.Deserialize<OrderRtnRsp>(stream);
                        case "TradeRtnRsp":
                            return ProtoBuf.Serializer.Deserialize<TradeRtnRsp>(stream);
                        case "CancelRsp":
                            return ProtoBuf.Serializer.Deserialize<CancelRsp>(stream);
                        case "CancelErrorRsp":
                            return ProtoBuf.Serializer.Deserialize<CancelErrorRsp>(stream);
                        case "OptionExerciseRsp":
                            return ProtoBuf.Serializer.Deserialize<OptionExerciseRsp>(stream);
                        case "AlgoOrderRtnRsp":
                            return ProtoBuf.Serializer.Deserialize<AlgoOrderRtnRsp>(stream);
                        case "AlgoSubOrderRsp":
                            return ProtoBuf.Serializer.Deserialize<AlgoSubOrderRsp>(stream);
                        case "ReportBeginRsp":
                            return ProtoBuf.Serializer.Deserialize<ReportBeginRsp>(stream);
                        case "ReportEndRsp":
                            return ProtoBuf.Serializer.Deserialize<ReportEndRsp>(stream);
                        case "GetAccountRsp":
                            return ProtoBuf.Serializer.Deserialize<GetAccountRsp>(stream);
                        case "GetBookRsp":
                            return ProtoBuf.Serializer.Deserialize<GetBookRsp>(stream);
                        case "GetInstrumentRsp":
                            return ProtoBuf.Serializer.Deserialize<GetInstrumentRsp>(stream);
                        case "GetSubAccountRsp":
                            return ProtoBuf.Serializer.Deserialize<GetSubAccountRsp>(stream);
                        case "GetSystemRsp":
                            return ProtoBuf.Serializer.Deserialize<GetSystemRsp>(stream);
                        case "GetStrategyConfigRsp":
                            return ProtoBuf.Serializer.Deserialize<GetStrategyConfigRsp>(stream);
                        case "GetMarketDayRsp":
                            return ProtoBuf.Serializer.Deserialize<GetMarketDayRsp>(stream);
                        // The Qry responses appear in a different order from their requests. That
                        // is harmless, because switch order carries no meaning.
                        case "QryCreditsRsp":
                            return ProtoBuf.Serializer.Deserialize<QryCreditsRsp>(stream);
                        case "QryBookLimitsRsp":
                            return ProtoBuf.Serializer.Deserialize<QryBookLimitsRsp>(stream);
                        case "QryMarginDebtsRsp":
                            return ProtoBuf.Serializer.Deserialize<QryMarginDebtsRsp>(stream);
                        case "QryPositionsRsp":
                            return ProtoBuf.Serializer.Deserialize<QryPositionsRsp>(stream);
                        case "QryOrdersRsp":
                            return ProtoBuf.Serializer.Deserialize<QryOrdersRsp>(stream);
                        case "QryWithdrawsRsp":
                            return ProtoBuf.Serializer.Deserialize<QryWithdrawsRsp>(stream);
                        case "QryTradesRsp":
                            return ProtoBuf.Serializer.Deserialize<QryTradesRsp>(stream);
                        case "QrySettleStatusRsp":
                            return ProtoBuf.Serializer.Deserialize<QrySettleStatusRsp>(stream);
                        case "QryMarginRateRsp":
                            return ProtoBuf.Serializer.Deserialize<QryMarginRateRsp>(stream);
                        case "QryCommissionRateRsp":
                            return ProtoBuf.Serializer.Deserialize<QryCommissionRateRsp>(stream);
                        // Compare responses are wrappers; the per-item result types
                        // CmpCreditResult, CmpPositionResult and CmpTradeResult are also accepted
                        // on their own under DATA.
                        case "CompareCreditsRsp":
                            return ProtoBuf.Serializer.Deserialize<CompareCreditsRsp>(stream);
                        case "ComparePositionsRsp":
                            return ProtoBuf.Serializer.Deserialize<ComparePositionsRsp>(stream);
                        case "CompareTradesRsp":
                            return ProtoBuf.Serializer.Deserialize<CompareTradesRsp>(stream);
                        case "SettleDayRsp":
                            return ProtoBuf.Serializer.Deserialize<SettleDayRsp>(stream);
                        case "FinishCheckRsp":
                            return ProtoBuf.Serializer.Deserialize<FinishCheckRsp>(stream);
                        case "InitDayRsp":
                            return ProtoBuf.Serializer.Deserialize<InitDayRsp>(stream);
                        case "RecoverOrderRsp":
                            return ProtoBuf.Serializer.Deserialize<RecoverOrderRsp>(stream);
                        case "RecoverTradeRsp":
                            return ProtoBuf.Serializer.Deserialize<RecoverTradeRsp>(stream);
                        case "RecoverAlgoOrderRsp":
                            return ProtoBuf.Serializer.Deserialize<RecoverAlgoOrderRsp>(stream);
                        case "TFAdjustByBrokerCreditRsp":
                            return ProtoBuf.Serializer.Deserialize<TFAdjustByBrokerCreditRsp>(stream);
                        case "TFAdjustByBrokerPositionRsp":
                            return ProtoBuf.Serializer.Deserialize<TFAdjustByBrokerPositionRsp>(stream);

                        // Market-maker responses sit inside the RSP region without a nested region
                        // and pair with the MarketMaker requests above.
                        case "ManualAddOrderRsp":
                            return ProtoBuf.Serializer.Deserialize<ManualAddOrderRsp>(stream);
                        case "InsertOTCInstrumentRsp":
                            return ProtoBuf.Serializer.Deserialize<InsertOTCInstrumentRsp>(stream);
                        case "BatchAddQuoteOptionRsp":
                            return ProtoBuf.Serializer.Deserialize<BatchAddQuoteOptionRsp>(stream);
                        case "OptionManualCloseRsp":
                            return ProtoBuf.Serializer.Deserialize<OptionManualCloseRsp>(stream);
                        case "ExcludeDividendRsp":
                            return ProtoBuf.Serializer.Deserialize<ExcludeDividendRsp>(stream);
                        case "ExcludeRightRsp":
                            return ProtoBuf.Serializer.Deserialize<ExcludeRightRsp>(stream);
                            #endregion
                        #region DATA

                        // DATA region: entity types that can travel as standalone messages, such
                        // as Order, Trade and Position.
                        case "BookPriv":
                            return ProtoBuf.Serializer.Deserialize<BookPriv>(stream);
                        case "Order":
                            return ProtoBuf.Serializer.Deserialize<Order>(stream);
                        case "Trade":
                            return ProtoBuf.Serializer.Deserialize<Trade>(stream);
                        case "Credit":
                            return ProtoBuf.Serializer.Deserialize<Credit>(stream);
                        case "BookLimit":
                            return ProtoBuf.Serializer.Deserialize<BookLimit>(stream);
                        case "MarginDebt":
                            return ProtoBuf.Serializer.Deserialize<MarginDebt>(stream);
                        case "Position":
                            return ProtoBuf.Serializer.Deserialize<Position>(stream);
                        case "Option":
                            return ProtoBuf.Serializer.Deserialize<Option>(stream);
                        case "BrokerCredit":
                            return ProtoBuf.Serializer.Deserialize<BrokerCredit>(stream);
                        // BrokerPositionList and WithdrawList are named wrapper types decoded as
                        // themselves, unlike a bare generic list, which goes to the List`1 case.
                        case "BrokerPositionList":
                            return ProtoBuf.Serializer.Deserialize<BrokerPositionList>(stream);
                        case "Withdraw":
                            return ProtoBuf.Serializer.Deserialize<Withdraw>(stream);
                        case "WithdrawList":
                            return ProtoBuf.Serializer.Deserialize<WithdrawList>(stream);
                        case "AlgoReport":
                            return ProtoBuf.Serializer.Deserialize<AlgoReport>(stream);
                        // Decodes the AlgoMinReport contract; the bytes must use the same tags 1
                        // to 7 for its fields to fill.
                        case "AlgoMinReport":
                            return ProtoBuf.Serializer.Deserialize<AlgoMinReport>(stream);
                        case "RefreshAction":
                            return ProtoBuf.Serializer.Deserialize<RefreshAction>(stream);
                        case "AlgoOrder":
                            return ProtoBuf.Serializer.Deserialize<AlgoOrder>(stream);
                        case "ManualStrategyConfig":
                            return ProtoBuf.Serializer.Deserialize<ManualStrategyConfig>(stream);
                        // Configuration objects such as ManualStrategyConfig and PEServerConfig
                        // travel through the same path as trading data.
                        case "PEServerConfig":
                            return ProtoBuf.Serializer.Deserialize<PEServerConfig>(stream);
                        case "MarginRate":
                            return ProtoBuf.Serializer.Deserialize<MarginRate>(stream);
                        case "CommissionRate":
                            return ProtoBuf.Serializer.Deserialize<CommissionRate>(stream);
                        case "CmpCreditResult":
                            return ProtoBuf.Serializer.Deserialize<CmpCreditResult>(stream);
                        case "CmpPositionResult":
                            return ProtoBuf.Serializer.Deserialize<CmpPositionResult>(stream);
                        case "CmpTradeResult":
                            return ProtoBuf.Serializer.Deserialize<CmpTradeResult>(stream);

                        #endregion
                        #region Basic

                        // List`1 is the Type.Name of every List<T> whatever T is, so the name does
                        // not carry the element type, and this case always asks for a
                        // List<object>.
                        case "List`1":
                            return ProtoBuf.Serializer.Deserialize<System.Collections.Generic.List<object>>(stream);
                        // Primitive cases use CLR type names such as Boolean, Int32 and Single,
                        // not C# keywords, so a name like "int" or "float" falls to default.
                        case "Boolean":
                            return ProtoBuf.Serializer.Deserialize<bool>(stream);
                        case "Int16":
                            return ProtoBuf.Serializer.Deserialize<Int16>(stream);
                        case "Int32":
                            return ProtoBuf.Serializer.Deserialize<Int32>(stream);
                        case "Int64":
                            return ProtoBuf.Serializer.Deserialize<Int64>(stream);
                        case "Decimal":
                            // Decimal is handled like the other primitives; it must be sent
                            // through the same protobuf-net serializer for the bytes to match.
                            return ProtoBuf.Serializer.Deserialize<Decimal>(stream);
                        case "Single":
                            return ProtoBuf.Serializer.Deserialize<float>(stream);
                        case "Double":
                            return ProtoBuf.Serializer.Deserialize<double>(stream);
                        case "Byte":
                            return ProtoBuf.Serializer.Deserialize<Byte>(stream);
                        case "Char":
                            return ProtoBuf.Serializer.Deserialize<Char>(stream);
                        // String closes the Basic region. Any name not listed up to here,
                        // including other primitives such as UInt32 or DateTime, goes to default.
                        case "String":
                            return ProtoBuf.Serializer.Deserialize<String>(stream);

                            #endregion
                        // An unknown name is logged along with the name itself and null is
                        // returned. The caller gets the same null as for a decode failure, so the
                        // log is the only way to tell them apart.
                        default:
                            m_pProtobufSerializer.Error("Unknown deserialize type " + dataType);
                            return null;
                    }
                }
                catch (Exception e)
                {
                    // Any protobuf-net failure, such as truncated or malformed bytes in the slice,
                    // is logged with its message only and turned into null. Unlike the serialize
                    // path, the type name is not logged here.
                    m_pProtobufSerializer.Error("Protobuf deserialize exception: " + e.Message);
                    return null;
                }
            }
        }
    }
}
