/*
 * A holding of one symbol for an account, sub-account and book on a trading day, with direction,
 * quantities, average price, P&L, fees and an optional linked Option. AssignNew replaces the
 * figures with another snapshot. Merge accumulates another position into this one and re-weights
 * AvgPrice first through ReCalculateAvgPrice. Normalize rounds to scales chosen by stock type, and
 * Clone copies the linked Option so the copy does not share it.
 */
using System;
using OMSData.Enums;
using ProtoBuf;

namespace OMSData.Data
{
    [ProtoContract]
    [Serializable]
    public class Position : ICloneable
    {
        [ProtoMember(1)] public int AccountID { get; set; } // 交易账户ID
        [ProtoMember(2)] public int SubAccountID { get; set; } // 子账户ID
        [ProtoMember(3)] public int BookID { get; set; } // 组合ID
        [ProtoMember(4)] public string Symbol { get; set; } // 合约
        [ProtoMember(5)] public string TradeDay { get; set; } // 交易日
        [ProtoMember(6)] public EPositionDirection PositionDir { get; set; } // 头寸方向
        [ProtoMember(7)] public decimal NetPosition { get; set; } // 净持仓
        [ProtoMember(8)] public decimal PreviousPosition { get; set; } // 上日终持仓快照
        [ProtoMember(9)] public decimal FrozenPosition { get; set; } // 冻结数量
        [ProtoMember(10)] public decimal LentPosition { get; set; } // 出借数量
        [ProtoMember(11)] public decimal AvgPrice { get; set; } // 平均价格
        [ProtoMember(12)] public decimal RealizedPnl { get; set; } // 已实现盈亏
        [ProtoMember(13)] public decimal FloatingPnl { get; set; } // 浮动盈亏
        [ProtoMember(14)] public string StockName { get; set; } // 合约名称
        [ProtoMember(15)] public string AccountName { get; set; } // 账户全称
        [ProtoMember(16)] public string SubAccountName { get; set; } // 子账户全称
        [ProtoMember(17)] public string BookName { get; set; } // 组合名称
        [ProtoMember(18)] public decimal BuyFee { get; set; } // 买方费用
        [ProtoMember(19)] public decimal SellFee { get; set; } // 卖方费用
        [ProtoMember(20)] public decimal CumulativeFee { get; set; } // 杂费
        [ProtoMember(21)] public DateTime UpdateTime { get; set; } // 更新时间
        [ProtoMember(22)] public decimal LongPosition { get; set; } // 多仓待冲
        [ProtoMember(23)] public decimal ShortPosition { get; set; } // 空仓待冲
        /// <summary>
        /// AssignNew and Merge can store the caller's Option object here by reference, while Clone
        /// gives the copy its own Option whenever one is present.
        /// </summary>
        [ProtoMember(24)] public Option RelatedOption { get; set; } // 相关期权数据

        /// <summary>
        /// Copies the figures and UpdateTime but not the IDs, names, Symbol, TradeDay or
        /// PositionDir, so this record keeps its own identity and direction. NetPosition is also
        /// written to LongPosition when the incoming direction is LONG and to ShortPosition for any
        /// other direction, leaving the other side unchanged.
        /// </summary>
        public Position AssignNew(Position position)
        {
            NetPosition = position.NetPosition;
            if (position.PositionDir == EPositionDirection.LONG)
                LongPosition = position.NetPosition;
            else
                ShortPosition = position.NetPosition;
            PreviousPosition = position.PreviousPosition;
            RealizedPnl = position.RealizedPnl;
            BuyFee = position.BuyFee;
            SellFee = position.SellFee;
            FloatingPnl = position.FloatingPnl;
            FrozenPosition = position.FrozenPosition;
            LentPosition = position.LentPosition;
            AvgPrice = position.AvgPrice;
            CumulativeFee = position.CumulativeFee;
            UpdateTime = position.UpdateTime;
            // A null incoming option leaves the current one as it is. Otherwise the first one is
            // adopted by reference, and any later one is copied into that existing object.
            if (position.RelatedOption != null)
            {
                if (RelatedOption == null)
                    RelatedOption = position.RelatedOption;
                else
                    RelatedOption.AssignNew(position.RelatedOption);
            }

            return this;
        }

        public Position Merge(Position position)
        {
            // AvgPrice must be recomputed before NetPosition changes, because ReCalculateAvgPrice
            // weights by the current NetPosition and PositionDir.
            AvgPrice = ReCalculateAvgPrice(position.NetPosition, position.AvgPrice, position.PositionDir);
            // A LONG incoming quantity adds to NetPosition and any other direction subtracts,
            // while the matching LongPosition or ShortPosition adds the incoming side counter.
            // Example: a NetPosition of 100 merged with a short of 30 leaves 70.
            if (position.PositionDir == EPositionDirection.LONG)
            {
                NetPosition += position.NetPosition;
                LongPosition += position.LongPosition;
            }
            else
            {
                NetPosition -= position.NetPosition;
                ShortPosition += position.ShortPosition;
            }

            PreviousPosition += position.PreviousPosition;
            RealizedPnl += position.RealizedPnl;
            BuyFee += position.BuyFee;
            SellFee += position.SellFee;
            FloatingPnl += position.FloatingPnl;
            FrozenPosition += position.FrozenPosition;
            LentPosition += position.LentPosition;
            CumulativeFee += position.CumulativeFee;
            if (position.RelatedOption != null)
            {
                if (RelatedOption == null)
                    RelatedOption = position.RelatedOption;
                else
                    RelatedOption.Merge(position.RelatedOption);
            }

            return this;
        }

        /// <summary>
        /// Computes the quantity-weighted average of this position and the incoming one, signed by
        /// direction, and also stores it in AvgPrice. Example: long 100 at 10 plus long 50 at 13
        /// gives (1000 + 650) / 150 = 11. When both quantities are zero, or their signed sum is
        /// zero, it returns 0 without touching AvgPrice, which avoids a division by zero.
        /// </summary>
        public decimal ReCalculateAvgPrice(decimal netpos, decimal avgPrice, EPositionDirection side)
        {
            if (NetPosition == 0 && netpos == 0) return 0; //若成交均价为0，则默认为0.零除问题
            var posDir = PositionDir == EPositionDirection.LONG ? 1 : -1;
            var sideSign = side == EPositionDirection.LONG ? 1 : -1;
            if (NetPosition * posDir + netpos * sideSign == 0) return 0;
            AvgPrice = (NetPosition * AvgPrice * posDir + netpos * avgPrice * sideSign) / (NetPosition * posDir + netpos * sideSign);
            return AvgPrice;
        }

        /// <summary>
        ///     若接口中有非法小数，则进行精度化
        /// </summary>
        /// <returns></returns>
        public Position Normalize(string stockType)
        {
            // The money fields go to 2 decimals and AvgPrice to 4 for every stock type;
            // LongPosition, ShortPosition and RelatedOption are not rounded here.
            RealizedPnl = Math.Round(RealizedPnl, 2);
            FloatingPnl = Math.Round(FloatingPnl, 2);
            BuyFee = Math.Round(BuyFee, 2);
            SellFee = Math.Round(SellFee, 2);
            CumulativeFee = Math.Round(CumulativeFee, 2);
            AvgPrice = Math.Round(AvgPrice, 4);
            // COIN, OPTION and FUTURES keep quantities to 4 decimals, and any other stockType,
            // null included, rounds them to whole units. Midpoints round to even, so 10.5 becomes
            // 10 and 11.5 becomes 12.
            if (stockType == "COIN" || stockType == "OPTION" || stockType == "FUTURES")
            {
                NetPosition = Math.Round(NetPosition, 4);
                PreviousPosition = Math.Round(PreviousPosition, 4);
                LentPosition = Math.Round(LentPosition, 4);
                FrozenPosition = Math.Round(FrozenPosition, 4);
            }
            else
            {
                NetPosition = Math.Round(NetPosition, 0);
                PreviousPosition = Math.Round(PreviousPosition, 0);
                LentPosition = Math.Round(LentPosition, 0);
                FrozenPosition = Math.Round(FrozenPosition, 0);
            }

            return this;
        }

        public object Clone()
        {
            // MemberwiseClone alone would share RelatedOption with the original, so that member is
            // cloned separately; Option's shallow Clone is enough because it holds only strings,
            // enums and numbers.
            var position = (Position) MemberwiseClone();
            if (RelatedOption != null) position.RelatedOption = (Option) RelatedOption.Clone();
            return position;
        }
    }
}
