/*
 * Turns strings into OMS enum values, one static method per enum type, each by name through
 * Enum.Parse. Each method catches whatever Enum.Parse throws and rethrows a plain Exception whose
 * message quotes the input. Callers therefore see one exception type whatever the cause, and the
 * original exception is not kept as an inner exception. Matching is case-sensitive. Because
 * Enum.Parse also accepts numeric strings, a value such as "99" comes back cast to the enum even
 * when no member has it.
 */
using System;
using OMSData.Enums;

namespace OMSData.Convertor
{
    public class OMSEnumParser
    {
        /// <summary>
        /// A null argument makes Enum.Parse throw. Concatenating null yields an empty string, so
        /// the message reads "Invalid OMS data type []".
        /// </summary>
        public static EOMSDataType ToOMSDataType(string type)
        {
            try
            {
                return (EOMSDataType)System.Enum.Parse(typeof(EOMSDataType), type);
            }
            catch (Exception)
            {
                throw new Exception("Invalid OMS data type [" + type + "]");
            }
        }

        /// <summary>
        /// Enum.Parse trims surrounding whitespace, so a padded name still parses. An empty or
        /// all-space string is rejected and rethrown with this message.
        /// </summary>
        public static ERunMode ToRunMode(string mode)
        {
            try
            {
                return (ERunMode)System.Enum.Parse(typeof(ERunMode), mode);
            }
            catch(Exception)
            {
                throw new Exception("Invalid run mode [" + mode + "]");
            }
        }
        public static EAccountType ToAccountType(string type)
        {
            try
            {
                return (EAccountType)System.Enum.Parse(typeof(EAccountType), type);
            }
            catch (Exception)
            {
                throw new Exception("Invalid account status [" + type + "]");
            }
        }

        /// <summary>
        /// A comma-separated list of names is parsed by Enum.Parse as the bitwise OR of those
        /// members, so such input does not fail here.
        /// </summary>
        public static EAccountStatus ToAccountStatus(string status)
        {
            try
            {
                return (EAccountStatus)System.Enum.Parse(typeof(EAccountStatus), status);
            }
            catch(Exception)
            {
                throw new Exception("Invalid account status [" + status + "]");
            }
        }

        public static EBookStatus ToBookStatus(string status)
        {
            try
            {
                return (EBookStatus)System.Enum.Parse(typeof(EBookStatus), status);
            }
            catch (Exception)
            {
                throw new Exception("Invalid book status [" + status + "]");
            }
        }

        public static EStockType ToStockType(string type)
        {
            try
            {
                return (EStockType)System.Enum.Parse(typeof(EStockType), type);
            }
            catch(Exception)
            {
                throw new Exception("Invalid stock type [" + type + "]");
            }
        }

        public static EPriceType ToPriceType(string type)
        {
            try
            {
                return (EPriceType)System.Enum.Parse(typeof(EPriceType), type);
            }
            catch (Exception)
            {
                throw new Exception("Invalid price type [" + type + "]");
            }
        }

        /// <summary>
        /// A name differing from a member only in letter case fails, because this Enum.Parse
        /// overload does not ignore case.
        /// </summary>
        public static EOrderSide ToOrderSide(string side)
        {
            try
            {
                return (EOrderSide)System.Enum.Parse(typeof(EOrderSide), side);
            }
            catch(Exception)
            {
                throw new Exception("Invalid order side [" + side + "]");
            }
        }

        public static EOrderStatus ToOrderStatus(string status)
        {
            try
            {
                return (EOrderStatus)System.Enum.Parse(typeof(EOrderStatus), status);
            }
            catch(Exception)
            {
                throw new Exception("Invalid order status [" + status + "]");
            }
        }

        public static EPositionAction ToPositionAction(string action)
        {
            try
            {
                return (EPositionAction)System.Enum.Parse(typeof(EPositionAction), action);
            }
            catch(Exception)
            {
                throw new Exception("Invalid position action [" + action + "]");
            }
        }

        /// <summary>
        /// An undefined numeric string passes through as an out-of-range enum value. Callers that
        /// switch on the result need a default branch.
        /// </summary>
        public static EPositionDirection ToPositionDirection(string direction)
        {
            try
            {
                return (EPositionDirection)System.Enum.Parse(typeof(EPositionDirection), direction);
            }
            catch(Exception)
            {
                throw new Exception("Invalid position direction [" + direction + "]");
            }
        }

        public static EMarginDebtType ToMarginDebtType(string debtType)
        {
            try
            {
                return (EMarginDebtType)System.Enum.Parse(typeof(EMarginDebtType), debtType);
            }
            catch(Exception)
            {
                throw new Exception("Invalid margin debt type [" + debtType + "]");
            }
        }

        public static EMarginPaidStatus ToMarginPaidStatus(string status)
        {
            try
            {
                return (EMarginPaidStatus)System.Enum.Parse(typeof(EMarginPaidStatus), status);
            }
            catch(Exception)
            {
                throw new Exception("Invalid margin paid status [" + status + "]");
            }
        }

        public static EOptionAction ToOptionAction(string action)
        {
            try
            {
                return (EOptionAction)System.Enum.Parse(typeof(EOptionAction), action);
            }
            catch(Exception)
            {
                throw new Exception("Invalid option action [" + action + "]");
            }
        }

        public static EOptionStatus ToOptionStatus(string status)
        {
            try
            {
                return (EOptionStatus)System.Enum.Parse(typeof(EOptionStatus), status);
            }
            catch(Exception)
            {
                throw new Exception("Invalid option status [" + status + "]");
            }
        }

        /// <summary>
        /// Parses ECallPut names. Failures report "option callput" with the input in brackets.
        /// </summary>
        public static ECallPut ToOptoinCallPut(string callPut)
        {
            try
            {
                return (ECallPut)System.Enum.Parse(typeof(ECallPut), callPut);
            }
            catch(Exception)
            {
                throw new Exception("Invalid option callput [" + callPut + "]");
            }
        }

        public static EConditionType ToConditionType(string conditionType)
        {
            try
            {
                return (EConditionType)System.Enum.Parse(typeof(EConditionType), conditionType);
            }
            catch(Exception)
            {
                throw new Exception("Invalid condition type [" + conditionType + "]");
            }
        }

        public static EPriceField ToPriceFiled(string priceField)
        {
            try
            {
                return (EPriceField)System.Enum.Parse(typeof(EPriceField), priceField);
            }
            catch (Exception)
            {
                throw new Exception("Invalid price field [" + priceField + "]");
            }
        }

        public static EConditionalEquation ToConditionEquation(string conditionEquation)
        {
            try
            {
                return (EConditionalEquation)System.Enum.Parse(typeof(EConditionalEquation), conditionEquation);
            }
            catch(Exception)
            {
                throw new Exception("Invalid condition equation [" + conditionEquation + "]");
            }
        }

        /// <summary>
        /// Shares the catch-and-rethrow form of the rest. Failure messages for the two
        /// running-state parsers read "running stage" and "running status".
        /// </summary>
        public static EOMSRunningStage ToOMSRunningStage(string stage)
        {
            try
            {
                return (EOMSRunningStage)System.Enum.Parse(typeof(EOMSRunningStage), stage);
            }
            catch (Exception)
            {
                throw new Exception("Invalid running stage [" + stage + "]");
            }
        }

        public static EOMSRunningStatus ToOMSRunningStatus(string status)
        {
            try
            {
                return (EOMSRunningStatus)System.Enum.Parse(typeof(EOMSRunningStatus), status);
            }
            catch (Exception)
            {
                throw new Exception("Invalid running status [" + status + "]");
            }
        }
    }
}
