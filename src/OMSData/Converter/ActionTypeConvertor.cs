/*
 * Maps raw short action codes onto EOMSActionType, returning UNKNOWN for any code the enum does
 * not define. A static list of every defined value is built the first time a lookup runs and is
 * then shared by all callers.
 */
using Common.Logger;
using OMSData.Data;
using OMSData.Enums;
using System;
using System.Collections.Generic;

namespace OMSData.Converter
{
    public class ActionTypeConvertor
    {
        private static void Init()
        {
            if (!g_bInited)
            {
                lock (g_lstSupportedOMSActionTypes)
                {
                    if (0 >= g_lstSupportedOMSActionTypes.Count)
                    {
                        //Action Type
                        foreach (var enumStr in Enum.GetValues(typeof(EOMSActionType)))
                        {
                            g_lstSupportedOMSActionTypes.Add((short)(EOMSActionType)Enum.Parse(typeof(EOMSActionType), enumStr.ToString()));
                        }
                        g_bInited = true;
                    }
                }
            }
        }

        /// <summary>
        /// Init must run before the lookup so that the list is filled. For example, 101 gives
        /// SEND_ORDER, 0 gives NONE and 150 gives UNKNOWN.
        /// </summary>
        public static EOMSActionType ToActionType(short type)
        {
            Init();
            if (g_lstSupportedOMSActionTypes.Contains(type))
            {
                return (EOMSActionType)type;
            }
            return EOMSActionType.UNKNOWN;
        }

        static bool g_bInited = false;

        static List<short> g_lstSupportedOMSActionTypes = new List<short>();
    }
}
