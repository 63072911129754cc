/*
 * Checks the arithmetic and copying rules of the trading records. It covers how Position
 * recomputes its average price when quantity is added, merged or replaced, and how Normalize
 * rounds prices and quantities for each stock type string. It also covers how Option totals merge
 * and which values BrokerPosition and BrokerCredit compare for equality. Each test builds its
 * records with object initializers and reads back public properties only, so tests share no state.
 * The copy and clone tests check both that values arrive and that later changes to the copy leave
 * the source as it was.
 */
using System.Collections.Generic;
using OMSData.Data;
using OMSData.Enums;
using Xunit;
using JsonConvert = Newtonsoft.Json.JsonConvert;

namespace OMSData.Tests
{
    public class BusinessDataTests
    {
        [Fact]
        public void ReCalculateAvgPriceIsZeroWhenNoQuantityRemains()
        {
            var position = new Position { PositionDir = EPositionDirection.LONG, NetPosition = 100, AvgPrice = 10 };

            // An empty position given zero quantity has nothing to average and gives 0. The
            // 100-lot long position given -100 at 13 is left with no quantity, which also gives 0.
            Assert.Equal(0m, new Position().ReCalculateAvgPrice(0, 13, EPositionDirection.LONG));
            Assert.Equal(0m, position.ReCalculateAvgPrice(-100, 13, EPositionDirection.LONG));
        }

        [Fact]
        public void MergeAddsQuantityAtTheWeightedAveragePrice()
        {
            var position = new Position { PositionDir = EPositionDirection.LONG, NetPosition = 100, AvgPrice = 10, RealizedPnl = 1 };
            var empty = new Position();
            var option = new Option { TotalOptionPremium = 5 };

            // Both sides are LONG, so the average is weighted: (100 × 10 + 50 × 13) / 150 = 1650 /
            // 150 = 11. RealizedPnl adds up to 1 + 2 = 3, and the incoming RelatedOption object is
            // taken over as it is.
            position.Merge(new Position { PositionDir = EPositionDirection.LONG, NetPosition = 50, AvgPrice = 13, RealizedPnl = 2, RelatedOption = option });
            // A position with no quantity takes the incoming 100 at 10 unchanged, since its own
            // empty lot carries no weight.
            empty.Merge(new Position { PositionDir = EPositionDirection.LONG, NetPosition = 100, AvgPrice = 10 });

            Assert.Equal(150m, position.NetPosition);
            Assert.Equal(11m, position.AvgPrice);
            Assert.Equal(3m, position.RealizedPnl);
            Assert.Same(option, position.RelatedOption);
            Assert.Equal(100m, empty.NetPosition);
            Assert.Equal(10m, empty.AvgPrice);

            var mixed = new Position { PositionDir = EPositionDirection.LONG, NetPosition = 100, AvgPrice = 10 };
            // The opposite side reduces the quantity: 100 − 50 = 50 remain. The expected average
            // is (100 × 10 − 50 × 12) / 50 = 400 / 50 = 8, not the original 10.
            mixed.Merge(new Position { PositionDir = EPositionDirection.SHORT, NetPosition = 50, AvgPrice = 12 });
            Assert.Equal(50m, mixed.NetPosition);
            Assert.Equal(8m, mixed.AvgPrice);
        }

        [Fact]
        public void AssignNewTakesQuantityBySideAndKeepsOwnOption()
        {
            var option = new Option { OptionID = 1 };
            var position = new Position { RelatedOption = option };

            // The incoming SHORT 30 sets NetPosition and ShortPosition and leaves LongPosition at
            // 0.
            position.AssignNew(new Position
            {
                PositionDir = EPositionDirection.SHORT, NetPosition = 30, AvgPrice = 4,
                RelatedOption = new Option { OptionID = 2, StrikePrice = 5, AvgOpenPricePct = 0.05m }
            });

            Assert.Equal(30m, position.NetPosition);
            Assert.Equal(30m, position.ShortPosition);
            Assert.Equal(0m, position.LongPosition);
            Assert.Equal(4m, position.AvgPrice);
            // The position keeps its own Option instance, but StrikePrice and AvgOpenPricePct are
            // copied into it from the incoming option.
            Assert.Same(option, position.RelatedOption);
            Assert.Equal(5m, option.StrikePrice);
            Assert.Equal(0.05m, option.AvgOpenPricePct);

            // With no option of its own, the new position takes the incoming option object itself.
            // AssignNew returns the position, which lets the call chain straight off the
            // constructor.
            var fresh = new Position().AssignNew(new Position { PositionDir = EPositionDirection.LONG, NetPosition = 7, RelatedOption = option });
            Assert.Equal(7m, fresh.LongPosition);
            Assert.Same(option, fresh.RelatedOption);
        }

        [Fact]
        public void PositionNormalizeKeepsFractionsOnlyForFractionalStockTypes()
        {
            // FUTURES keeps four decimals on quantity and price (1.23456 to 1.2346, 3.141592 to
            // 3.1416) and two on realized profit (1.2345 to 1.23).
            var futures = new Position { NetPosition = 1.23456m, AvgPrice = 3.141592m, RealizedPnl = 1.2345m }.Normalize("FUTURES");
            // STOCK rounds quantities to whole units in both directions: 1.6 goes up to 2 and 2.4
            // goes down to 2.
            var stock = new Position { NetPosition = 1.6m, PreviousPosition = 2.4m }.Normalize("STOCK");

            Assert.Equal(1.2346m, futures.NetPosition);
            Assert.Equal(3.1416m, futures.AvgPrice);
            Assert.Equal(1.23m, futures.RealizedPnl);
            Assert.Equal(2m, stock.NetPosition);
            Assert.Equal(2m, stock.PreviousPosition);
        }

        /// <summary>
        /// Attribute arguments cannot be decimal, so expected values arrive as double and are cast.
        /// Orders are expected to round like this: FUTURES keeps four decimals on price and
        /// quantity, BOND keeps four on price but a whole quantity, and STOCK keeps two on price
        /// and a whole quantity.
        /// </summary>
        [Theory]
        [InlineData("FUTURES", 10.1235, 1.2346)]
        [InlineData("BOND", 10.1235, 1)]
        [InlineData("STOCK", 10.12, 1)]
        public void OrderNormalizeRoundsByStockType(string stockType, double price, double quantity)
        {
            var order = new Order { Price = 10.12346m, AvgFilledPrice = 10.12346m, TotalQuantity = 1.23456m }.Normalize(stockType);

            Assert.Equal((decimal)price, order.Price);
            Assert.Equal((decimal)price, order.AvgFilledPrice);
            Assert.Equal((decimal)quantity, order.TotalQuantity);
        }

        /// <summary>
        /// Trades round differently from orders for the same type string. FUTURES here keeps two
        /// price decimals and a whole quantity, COIN keeps four on both, and OPTION keeps four on
        /// price and a whole quantity.
        /// </summary>
        [Theory]
        [InlineData("COIN", 10.1235, 1.2346)]
        [InlineData("OPTION", 10.1235, 1)]
        [InlineData("FUTURES", 10.12, 1)]
        public void TradeNormalizeRoundsByStockType(string stockType, double price, double quantity)
        {
            var trade = new Trade { TradePrice = 10.12346m, TradeQuantity = 1.23456m }.Normalize(stockType);

            Assert.Equal((decimal)price, trade.TradePrice);
            Assert.Equal((decimal)quantity, trade.TradeQuantity);
        }

        [Fact]
        public void OptionMergeAddsTotalsAndTakesTheRest()
        {
            var option = new Option { TotalNotionalPrincipal = 100, TotalOptionPremium = 10, StrikePrice = 5, SettlementPrice = 9 };

            // The totals add up (100 + 50 = 150 and 10 + 4 = 14). Strike, open price percent and
            // status are taken from the incoming option, while SettlementPrice stays at its own 9
            // rather than the incoming 1.
            option.Merge(new Option { TotalNotionalPrincipal = 50, TotalOptionPremium = 4, StrikePrice = 6, AvgOpenPricePct = 0.05m, SettlementPrice = 1, OptionStatus = EOptionStatus.CLOSED });

            Assert.Equal(150m, option.TotalNotionalPrincipal);
            Assert.Equal(14m, option.TotalOptionPremium);
            Assert.Equal(6m, option.StrikePrice);
            Assert.Equal(0.05m, option.AvgOpenPricePct);
            Assert.Equal(EOptionStatus.CLOSED, option.OptionStatus);
            Assert.Equal(9m, option.SettlementPrice);
            // Normalize with "OPTION" keeps four decimals on the open price percent, so 0.05123
            // becomes 0.0512.
            Assert.Equal(0.0512m, new Option { AvgOpenPricePct = 0.05123m }.Normalize("OPTION").AvgOpenPricePct);
        }

        [Fact]
        public void BrokerPositionEqualsComparesSymbolSideAndQuantities()
        {
            var a = new BrokerPosition { Symbol = "600000.SH", PositionSide = "LONG", Position = 10, TdPosition = 4, YdPosition = 6, AvgPrice = 1 };
            // AvgPrice is not part of equality, so the cloned copy still equals a after its
            // AvgPrice changes.
            var same = (BrokerPosition)a.Clone();
            same.AvgPrice = 2;
            var other = (BrokerPosition)a.Clone();
            other.TdPosition = 5;

            Assert.True(a.Equals(same));
            // The HashSet lookup finds the changed copy, so GetHashCode agrees with Equals and
            // also leaves AvgPrice out.
            Assert.Contains(same, new HashSet<BrokerPosition> { a });
            // A different TdPosition (5 against 4) breaks equality. Null, or a record of another
            // type, compares unequal rather than throwing.
            Assert.False(a.Equals(other));
            Assert.False(a.Equals(null));
            Assert.False(a.Equals(new BrokerCredit()));
        }

        [Fact]
        public void BrokerCreditEqualsComparesEveryValue()
        {
            var a = new BrokerCredit { Provider = "CTP1", Balance = 100, Available = 80 };
            var same = new BrokerCredit { Provider = "CTP1", Balance = 100, Available = 80 };
            var other = new BrokerCredit { Provider = "CTP1", Balance = 100, Available = 79 };

            // A difference of one in Available alone (80 against 79) makes two credits unequal.
            // Equal credits hash alike, which the HashSet lookup relies on.
            Assert.True(a.Equals(same));
            Assert.Contains(same, new HashSet<BrokerCredit> { a });
            Assert.False(a.Equals(other));
            Assert.False(a.Equals(new BrokerPosition()));
        }

        [Fact]
        public void BrokerPositionListCloneIsDeep()
        {
            var list = new BrokerPositionList
            {
                Provider = "CTP1",
                BrokerPositions = new List<BrokerPosition> { new BrokerPosition { Symbol = "A", Position = 1 } }
            };

            // Changing an element of the cloned list and adding to it leave the original element
            // at 1 and the original count at 1. So Clone copies both the list and each
            // BrokerPosition in it.
            var clone = (BrokerPositionList)list.Clone();
            clone.BrokerPositions[0].Position = 2;
            clone.BrokerPositions.Add(new BrokerPosition());

            Assert.Equal("CTP1", clone.Provider);
            Assert.Equal(1m, list.BrokerPositions[0].Position);
            Assert.Single(list.BrokerPositions);
        }

        [Fact]
        public void MarginDebtAssignNewCopiesEveryField()
        {
            var source = new MarginDebt
            {
                DebtID = 1, AccountID = 2, SubAccountID = 3, BookID = 4, UserID = 5, Symbol = "600000.SH",
                DebtType = EMarginDebtType.RQ, TradeTime = new System.DateTime(2026, 12, 1), InitialExpireDay = "2027-06-01",
                ExpireDay = "2027-06-01", Extended = true, InterestRate = 0.08m, RepaymentPincipal = 1, RepaymentPosition = 2,
                RepaymentInterest = 3, RepaymentStatus = EMarginPaidStatus.FULLYPAID, PaidPincipal = 4, PaidPosition = 5, PaidInterest = 6,
                BelongSystem = "OMS", TradeDay = "20261201", AccountName = "a", SubAccountName = "s", BookName = "b", UserName = "u",
                InstrumentName = "i"
            };

            // AssignNew returns its target. Comparing the Newtonsoft JSON of both objects checks
            // every serialized property at once, so any value left uncopied shows up as a text
            // difference.
            MarginDebt copy = new MarginDebt().AssignNew(source);

            Assert.Equal(JsonConvert.SerializeObject(source), JsonConvert.SerializeObject(copy));
        }
    }
}
