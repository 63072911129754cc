/*
 * Converts objects to UTF-8 JSON text and back through Newtonsoft.Json. Writing serializes any
 * object with the settings built in the constructor. The bytes carry no type when read back, so
 * the caller passes a type name in dataType. A long switch maps each known name to the class to
 * create: request and response messages, data records, a generic list, and built-in scalar types.
 * A name with no case gives null, so each class meant to travel this way needs its own case here.
 */
using Newtonsoft.Json;
using OMSData.Data;
using OMSData.Data.Req;
using OMSData.Data.Rsp;
using System;
using System.Collections.Generic;
using System.Text;

namespace OMSData.Serilizer
{
    /// <summary>
    /// json序列化实现
    /// </summary>
    public class JsonSerializer : ISerializer
    {
        /// <summary>
        /// These settings apply only when writing; the DeserializeObject calls below use
        /// Newtonsoft's defaults.
        /// </summary>
        private JsonSerializerSettings m_pJsonSerializeSettings;

        public JsonSerializer()
        {
            // Example: with Include, an int property Count holding 0 is written as "Count":0,
            // while under Ignore it would be left out of the text.
            m_pJsonSerializeSettings = new JsonSerializerSettings();
            //选择默认值处理的方式为包含, 防止属性的默认值在Json序列化中被忽略
            m_pJsonSerializeSettings.DefaultValueHandling = DefaultValueHandling.Include;
        }

        /// <summary>
        /// Any object is accepted, including types without the serializable mark that the binary
        /// path requires.
        /// </summary>
        public byte[] SerializeObject(object o)
        {
            // Formatting.None gives one compact line with no indentation, and a null o becomes the
            // four characters null. Strings come out quoted and escaped while numbers and booleans
            // come out bare, which is why the reading side handles them differently.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(o, Formatting.None, m_pJsonSerializeSettings));
        }

        /// <summary>
        /// The scalar cases return a boxed value, so callers must unbox to the exact type: a result
        /// of the Int32 case must be cast to int, not long.
        /// </summary>
        public object DeserializeObject(string dataType, byte[] bytes, Int32 index, Int32 count)
        {
            // Only the bytes from index to index+count-1 are decoded, which lets the caller pass a
            // slice of a larger buffer.
            var str = Encoding.UTF8.GetString(bytes, index, count);

            // Names are matched exactly and case-sensitively. "OrderReq" hits its case, but
            // "orderreq", a namespace-qualified name or a null dataType falls through every case
            // to the null at the end. The generic argument in each case decides the class built;
            // JSON fields with no matching property are skipped, and missing ones keep the class
            // defaults.
            switch (dataType)
            {
                // Each case returns the JsonConvert result directly, so a malformed body throws a
                // JsonException such as JsonReaderException to the caller instead of returning
                // null. The text null gives null for any of these classes.
                case "QHError":
                    return JsonConvert.DeserializeObject<QHError>(str);
                // Request messages run from here through the ExcludeRightReq case, and each of
                // their names ends in Req.
                case "OrderReq":
                    return JsonConvert.DeserializeObject<OrderReq>(str);
                case "AmendReq":
                    return JsonConvert.DeserializeObject<AmendReq>(str);
                case "CancelReq":
                    return JsonConvert.DeserializeObject<CancelReq>(str);
                case "ModifyReq":
                    return JsonConvert.DeserializeObject<ModifyReq>(str);
                case "LoginReq":
                    return JsonConvert.DeserializeObject<LoginReq>(str);
                case "LogoutReq":
                    return JsonConvert.DeserializeObject<LogoutReq>(str);
                case "HeartBeatReq":
                    return JsonConvert.DeserializeObject<HeartBeatReq>(str);
                case "GetAccountReq":
                    return JsonConvert.DeserializeObject<GetAccountReq>(str);
                case "GetBookReq":
                    return JsonConvert.DeserializeObject<GetBookReq>(str);
                case "GetInstrumentReq":
                    return JsonConvert.DeserializeObject<GetInstrumentReq>(str);
                case "GetSubAccountReq":
                    return JsonConvert.DeserializeObject<GetSubAccountReq>(str);
                case "GetSystemReq":
                    return JsonConvert.DeserializeObject<GetSystemReq>(str);
                case "GetStrategyConfigReq":
                    return JsonConvert.DeserializeObject<GetStrategyConfigReq>(str);
                case "GetMarketDayReq":
                    return JsonConvert.DeserializeObject<GetMarketDayReq>(str);
                case "QryCommonReq":
                    return JsonConvert.DeserializeObject<QryCommonReq>(str);
                case "NextStrategyIDReq":
                    return JsonConvert.DeserializeObject<NextStrategyIDReq>(str);
                case "NextBasketIDReq":
                    return JsonConvert.DeserializeObject<NextBasketIDReq>(str);
                case "AlgoOrderReq":
                    return JsonConvert.DeserializeObject<AlgoOrderReq>(str);
                case "AlgoPauseReq":
                    return JsonConvert.DeserializeObject<AlgoPauseReq>(str);
                case "AlgoResumeReq":
                    return JsonConvert.DeserializeObject<AlgoResumeReq>(str);
                case "AlgoStopReq":
                    return JsonConvert.DeserializeObject<AlgoStopReq>(str);
                case "OrderRtnReq":
                    return JsonConvert.DeserializeObject<OrderRtnReq>(str);
                case "TradeRtnReq":
                    return JsonConvert.DeserializeObject<TradeRtnReq>(str);
                case "CancelErrorReq":
                    return JsonConvert.DeserializeObject<CancelErrorReq>(str);
                case "AlgoOrderRtnReq":
                    return JsonConvert.DeserializeObject<AlgoOrderRtnReq>(str);
                case "AlgoSubOrderReq":
                    return JsonConvert.DeserializeObject<AlgoSubOrderReq>(str);
                case "ReportBeginReq":
                    return JsonConvert.DeserializeObject<ReportBeginReq>(str);
                case "ReportEndReq":
                    return JsonConvert.DeserializeObject<ReportEndReq>(str);
                case "OptionExerciseReq":
                    return JsonConvert.DeserializeObject<OptionExerciseReq>(str);
                case "QryPositionsReq":
                    return JsonConvert.DeserializeObject<QryPositionsReq>(str);
                case "QryCreditsReq":
                    return JsonConvert.DeserializeObject<QryCreditsReq>(str);
                case "QryBookLimitsReq":
                    return JsonConvert.DeserializeObject<QryBookLimitsReq>(str);
                case "QryMarginDebtsReq":
                    return JsonConvert.DeserializeObject<QryMarginDebtsReq>(str);
                case "QryOrdersReq":
                    return JsonConvert.DeserializeObject<QryOrdersReq>(str);
                case "QryWithdrawsReq":
                    return JsonConvert.DeserializeObject<QryWithdrawsReq>(str);
                case "QryTradesReq":
                    return JsonConvert.DeserializeObject<QryTradesReq>(str);
                case "QrySettleStatusReq":
                    return JsonConvert.DeserializeObject<QrySettleStatusReq>(str);
                case "QryMarginRateReq":
                    return JsonConvert.DeserializeObject<QryMarginRateReq>(str);
                case "QryCommissionRateReq":
                    return JsonConvert.DeserializeObject<QryCommissionRateReq>(str);
                case "CompareCreditsReq":
                    return JsonConvert.DeserializeObject<CompareCreditsReq>(str);
                case "ComparePositionsReq":
                    return JsonConvert.DeserializeObject<ComparePositionsReq>(str);
                case "CompareTradesReq":
                    return JsonConvert.DeserializeObject<CompareTradesReq>(str);
                case "SettleDayReq":
                    return JsonConvert.DeserializeObject<SettleDayReq>(str);
                case "FinishCheckReq":
                    return JsonConvert.DeserializeObject<FinishCheckReq>(str);
                case "InitDayReq":
                    return JsonConvert.DeserializeObject<InitDayReq>(str);
                case "RecoverOrderReq":
                    return JsonConvert.DeserializeObject<RecoverOrderReq>(str);
                case "RecoverTradeReq":
                    return JsonConvert.DeserializeObject<RecoverTradeReq>(str);
                case "RecoverAlgoOrderReq":
                    return JsonConvert.DeserializeObject<RecoverAlgoOrderReq>(str);
                case "TFAdjustByBrokerCreditReq":
                    return JsonConvert.DeserializeObject<TFAdjustByBrokerCreditReq>(str);
                case "TFAdjustByBrokerPositionReq":
                    return JsonConvert.DeserializeObject<TFAdjustByBrokerPositionReq>(str);
                case "ManualAddOrderReq":
                    return JsonConvert.DeserializeObject<ManualAddOrderReq>(str);
                case "InsertOTCInstrumentReq":
                    return JsonConvert.DeserializeObject<InsertOTCInstrumentReq>(str);
                case "BatchAddQuoteOptionReq":
                    return JsonConvert.DeserializeObject<BatchAddQuoteOptionReq>(str);
                case "OptionManualCloseReq":
                    return JsonConvert.DeserializeObject<OptionManualCloseReq>(str);
                case "ExcludeDividendReq":
                    return JsonConvert.DeserializeObject<ExcludeDividendReq>(str);
                case "ExcludeRightReq":
                    return JsonConvert.DeserializeObject<ExcludeRightReq>(str);

                // Response messages start here. Each Rsp name builds its own class, so a response
                // body read under its request name (LoginReq for a LoginRsp body, say) still
                // parses but fills only the properties whose names the two classes share.
                case "LoginRsp":
                    return JsonConvert.DeserializeObject<LoginRsp>(str);
                case "LogoutRsp":
                    return JsonConvert.DeserializeObject<LogoutRsp>(str);
                case "OrderRtnRsp":
                    return JsonConvert.DeserializeObject<OrderRtnRsp>(str);
                case "TradeRtnRsp":
                    return JsonConvert.DeserializeObject<TradeRtnRsp>(str);
                case "CancelRsp":
                    return JsonConvert.DeserializeObject<CancelRsp>(str);
                case "CancelErrorRsp":
                    return JsonConvert.DeserializeObject<CancelErrorRsp>(str);
                case "AlgoOrderRtnRsp":
                    return JsonConvert.DeserializeObject<AlgoOrderRtnRsp>(str);
                case "AlgoSubOrderRsp":
                    return JsonConvert.DeserializeObject<AlgoSubOrderRsp>(str);
                case "ReportBeginRsp":
                    return JsonConvert.DeserializeObject<ReportBeginRsp>(str);
                case "ReportEndRsp":
                    return JsonConvert.DeserializeObject<ReportEndRsp>(str);
                case "OptionExerciseRsp":
                    return JsonConvert.DeserializeObject<OptionExerciseRsp>(str);
                case "GetAccountRsp":
                    return JsonConvert.DeserializeObject<GetAccountRsp>(str);
                case "GetBookRsp":
                    return JsonConvert.DeserializeObject<GetBookRsp>(str);
                case "GetInstrumentRsp":
                    return JsonConvert.DeserializeObject<GetInstrumentRsp>(str);
                case "GetSubAccountRsp":
                    return JsonConvert.DeserializeObject<GetSubAccountRsp>(str);
                case "GetSystemRsp":
                    return JsonConvert.DeserializeObject<GetSystemRsp>(str);
                case "GetStrategyConfigRsp":
                    return JsonConvert.DeserializeObject<GetStrategyConfigRsp>(str);
                case "GetMarketDayRsp":
                    return JsonConvert.DeserializeObject<GetMarketDayRsp>(str);
                case "QryCreditsRsp":
                    return JsonConvert.DeserializeObject<QryCreditsRsp>(str);
                case "QryBookLimitsRsp":
                    return JsonConvert.DeserializeObject<QryBookLimitsRsp>(str);
                case "QryMarginDebtsRsp":
                    return JsonConvert.DeserializeObject<QryMarginDebtsRsp>(str);
                case "QryMarginRateRsp":
                    return JsonConvert.DeserializeObject<QryMarginRateRsp>(str);
                case "QryCommissionRateRsp":
                    return JsonConvert.DeserializeObject<QryCommissionRateRsp>(str);
                case "QryPositionsRsp":
                    return JsonConvert.DeserializeObject<QryPositionsRsp>(str);
                case "QryOrdersRsp":
                    return JsonConvert.DeserializeObject<QryOrdersRsp>(str);
                case "QryWithdrawsRsp":
                    return JsonConvert.DeserializeObject<QryWithdrawsRsp>(str);
                case "QryTradesRsp":
                    return JsonConvert.DeserializeObject<QryTradesRsp>(str);
                case "QrySettleStatusRsp":
                    return JsonConvert.DeserializeObject<QrySettleStatusRsp>(str);
                case "CompareCreditsRsp":
                    return JsonConvert.DeserializeObject<CompareCreditsRsp>(str);
                case "ComparePositionsRsp":
                    return JsonConvert.DeserializeObject<ComparePositionsRsp>(str);
                case "CompareTradesRsp":
                    return JsonConvert.DeserializeObject<CompareTradesRsp>(str);
                case "SettleDayRsp":
                    return JsonConvert.DeserializeObject<SettleDayRsp>(str);
                case "FinishCheckRsp":
                    return JsonConvert.DeserializeObject<FinishCheckRsp>(str);
                case "InitDayRsp":
                    return JsonConvert.DeserializeObject<InitDayRsp>(str);
                case "RecoverOrderRsp":
                    return JsonConvert.DeserializeObject<RecoverOrderRsp>(str);
                case "RecoverTradeRsp":
                    return JsonConvert.DeserializeObject<RecoverTradeRsp>(str);
                case "RecoverAlgoOrderRsp":
                    return JsonConvert.DeserializeObject<RecoverAlgoOrderRsp>(str);
                case "TFAdjustByBrokerCreditRsp":
                    return JsonConvert.DeserializeObject<TFAdjustByBrokerCreditRsp>(str);
                case "TFAdjustByBrokerPositionRsp":
                    return JsonConvert.DeserializeObject<TFAdjustByBrokerPositionRsp>(str);
                case "ManualAddOrderRsp":
                    return JsonConvert.DeserializeObject<ManualAddOrderRsp>(str);
                case "InsertOTCInstrumentRsp":
                    return JsonConvert.DeserializeObject<InsertOTCInstrumentRsp>(str);
                case "BatchAddQuoteOptionRsp":
                    return JsonConvert.DeserializeObject<BatchAddQuoteOptionRsp>(str);
                case "OptionManualCloseRsp":
                    return JsonConvert.DeserializeObject<OptionManualCloseRsp>(str);
                case "ExcludeDividendRsp":
                    return JsonConvert.DeserializeObject<ExcludeDividendRsp>(str);
                case "ExcludeRightRsp":
                    return JsonConvert.DeserializeObject<ExcludeRightRsp>(str);


                // Plain record classes are looked up the same way. A body whose dataType is Order
                // builds an Order, but a list of orders sent under List`1 loses the Order type.
                case "BookPriv":
                    return JsonConvert.DeserializeObject<BookPriv>(str);
                case "Order":
                    return JsonConvert.DeserializeObject<Order>(str);
                case "Trade":
                    return JsonConvert.DeserializeObject<Trade>(str);
                case "Credit":
                    return JsonConvert.DeserializeObject<Credit>(str);
                case "Position":
                    return JsonConvert.DeserializeObject<Position>(str);
                case "Option":
                    return JsonConvert.DeserializeObject<Option>(str);
                case "BookLimit":
                    return JsonConvert.DeserializeObject<BookLimit>(str);
                case "MarginDebt":
                    return JsonConvert.DeserializeObject<MarginDebt>(str);
                case "BrokerCredit":
                    return JsonConvert.DeserializeObject<BrokerCredit>(str);
                case "BrokerPositionList":
                    return JsonConvert.DeserializeObject<BrokerPositionList>(str);
                case "Withdraw":
                    return JsonConvert.DeserializeObject<Withdraw>(str);
                case "WithdrawList":
                    return JsonConvert.DeserializeObject<WithdrawList>(str);
                case "AlgoReport":
                    return JsonConvert.DeserializeObject<AlgoReport>(str);
                case "AlgoMinReport":
                    return JsonConvert.DeserializeObject<AlgoMinReport>(str);
                case "RefreshAction":
                    return JsonConvert.DeserializeObject<RefreshAction>(str);
                case "AlgoOrder":
                    return JsonConvert.DeserializeObject<AlgoOrder>(str);
                case "ManualStrategyConfig":
                    return JsonConvert.DeserializeObject<ManualStrategyConfig>(str);
                case "PEServerConfig":
                    return JsonConvert.DeserializeObject<PEServerConfig>(str);
                case "MarginRate":
                    return JsonConvert.DeserializeObject<MarginRate>(str);
                case "CommissionRate":
                    return JsonConvert.DeserializeObject<CommissionRate>(str);
                case "CmpCreditResult":
                    return JsonConvert.DeserializeObject<CmpCreditResult>(str);
                case "CmpPositionResult":
                    return JsonConvert.DeserializeObject<CmpPositionResult>(str);
                case "CmpTradeResult":
                    return JsonConvert.DeserializeObject<CmpTradeResult>(str);

                // Type.Name of any List<T> is List`1, so the element type never reaches this
                // method. Elements come back as Newtonsoft JObject for JSON objects and as long,
                // double, string or bool for scalars. Example: [1,{"A":2}] yields a list holding
                // 1L and a JObject, which the caller must convert itself.
                case "List`1":
                    return JsonConvert.DeserializeObject<List<object>>(str);

                //对象的参数可以是Type的GetTypeCode方法返回的字符串类型名
                //内建类型
                //反序列化之所以要获取类型名，是因为Json的基本类型和字符串无法区分
                case "Boolean":
                    // Numbers and booleans are written bare by SerializeObject, so the text is
                    // parsed directly. Example: true serializes as true, and Boolean.Parse ignores
                    // case, giving true; 42 as Int32 serializes as 42, and Int32.Parse returns 42.
                    return Boolean.Parse(str);
                case "Int16":
                    // Int16.Parse throws OverflowException for text outside -32768..32767 and
                    // FormatException for text such as 1.0.
                    return Int16.Parse(str);
                case "Int32":
                    // A leading minus is accepted, so -7 round-trips as -7.
                    return Int32.Parse(str);
                case "Int64":
                    // Int64 is the only integer case wider than 32 bits; unsigned types other than
                    // Byte have no case and fall to the final null.
                    return Int64.Parse(str);
                case "Decimal":
                    // Parse here and in the floating-point cases uses the current culture's number
                    // format. Where that format uses a period, 12.50 becomes 12.50m with its two
                    // decimals kept.
                    return Decimal.Parse(str);
                case "Single":
                    // Newtonsoft writes a whole float with a trailing .0, for example 3.0, which
                    // Single.Parse reads back as 3.
                    return Single.Parse(str);
                case "Double":
                    // Very large or small doubles are written in exponent form such as 1E+300,
                    // which Double.Parse accepts under its default number style.
                    return Double.Parse(str);
                case "Byte":
                    // Byte.Parse throws OverflowException beyond 0..255, so a value written from a
                    // larger type under this name fails.
                    return Byte.Parse(str);
                case "Char":
                    // Char and String are written quoted and escaped, so they go through
                    // JsonConvert to strip the quotes. 'A' arrives as "A", three characters, and
                    // becomes 'A'.
                    return JsonConvert.DeserializeObject<Char>(str);
                case "String":
                    // A string containing a tab comes back with the tab, not a backslash and t.
                    // The text null yields a null string, which the caller cannot tell apart from
                    // the no-match null at the end.
                    return JsonConvert.DeserializeObject<String>(str);
                //未支持的类型：IntPtr UIntPtr Nullable`1
            }

            // This is reached for any name without a case, such as DateTime, Guid, UInt32, SByte,
            // Dictionary`2 or a message class not listed above, and for a null dataType. No
            // exception is raised, so the caller sees only null.
            return null;
        }
    }
}
