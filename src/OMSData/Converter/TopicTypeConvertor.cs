/*
 * Resolves a topic string to an EOMSTopicType by reading the number before the first '-'. The
 * number is accepted only if it is one of the enum's defined values; otherwise UNKNOWN is
 * returned. The set of defined values is built once, on the first call, and kept in a static list.
 */
using System;
using System.Collections.Generic;
using OMSData.Enums;
using Common.Utils;

namespace OMSData.Converter
{
    public class TopicTypeConvertor
    {
        private static bool g_bInited = false;
        private static List<Int16> g_lstSupportedOMSTopicTypes = new List<Int16>();

        private static void Init()
        {
            if(!g_bInited)
            {
                // The flag is checked before locking and the list count after, so threads racing
                // on the first call fill the list only once.
                lock(g_lstSupportedOMSTopicTypes)
                {
                    if(g_lstSupportedOMSTopicTypes.Count <= 0)
                    {
                        Array arrOMSMTopicTypes = System.Enum.GetValues(typeof(EOMSTopicType));
                        foreach (object riskMTopicType in arrOMSMTopicTypes)
                        {
                            g_lstSupportedOMSTopicTypes.Add((Int16)((EOMSTopicType)System.Enum.Parse(typeof(EOMSTopicType), riskMTopicType.ToString())));
                        }
                        g_bInited = true;
                    }
                }
            }
        }

        public static EOMSTopicType ToTopicType(string topic)
        {
            Init();

            Int16 topicType;
            // "5-abc" yields "5". A string with no '-', or one starting with '-', is converted
            // whole.
            int offsetPos = topic.IndexOf('-');
            if (offsetPos > 0)
            {
                topicType = ConvertUtils.ToInt16(topic.Substring(0, offsetPos), 0);
            }
            else
            {
                topicType = ConvertUtils.ToInt16(topic, 0);
            }

            if (g_lstSupportedOMSTopicTypes.Contains(topicType))
            {
                return (EOMSTopicType)topicType;
            }

            return EOMSTopicType.UNKNOWN;
        }
    }
}
