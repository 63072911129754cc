/*
 * An integer error code and a message carried over protobuf-net and binary serialization, with
 * named code values in QHErrorConsts and a ready-made Normal value.
 */
using System;
using ProtoBuf;

namespace OMSData.Data
{
    public class QHErrorConsts
    {
        /// <summary>
        /// These are static readonly rather than const, so other assemblies read the values at run
        /// time instead of copying them in when they compile.
        /// </summary>
        public static readonly int NORMAL = 0;
        public static readonly int UNKNOWN = 1;
        public static readonly int EMS_LAYER = 2;
        public static readonly int OMS_LAYER = 3;
        public static readonly int ZMQ_TIMEOUT = 4;
        public static readonly int STRATEGY_LAYER = 5;
        public static readonly int EAGLE_LAYER = 6;
    }

    [ProtoContract]
    [Serializable]
    public class QHError
    {
        [ProtoMember(1)] public int ErrorCode { get; set; }

        /// <summary>
        /// A fresh instance is built on every access, so a caller that changes the result does not
        /// affect later reads.
        /// </summary>
        public static QHError Normal => new QHError(QHErrorConsts.NORMAL, string.Empty);
        [ProtoMember(2)] public string ErrorMessage { get; set; } = string.Empty;

        public QHError()
        {
        }

        public QHError(int errorCode, string errorMessage)
        {
            ErrorCode = errorCode;
            ErrorMessage = errorMessage;
        }

        public override string ToString()
        {
            // Renders the code in parentheses followed by the message; for example, code 3 with
            // message "bad" gives "(3)bad".
            return string.Format("({0}){1}", ErrorCode, ErrorMessage);
        }
    }
}
