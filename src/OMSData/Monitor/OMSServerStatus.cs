/*
 * Observable status records for a server monitor. Two classes raise PropertyChanged from every
 * setter, so a bound view refreshes when an action counter or a worker thread's state is updated.
 * Two plain classes carry a log entry and a server snapshot. Each setter stores the value and then
 * raises the event with the property name as a string literal, so renaming a property means
 * changing that literal too. Values are stored exactly as assigned and nothing checks ranges. The
 * only derived value is the processing-cost ratio, which is recomputed from the clock on every
 * read.
 */
using System;
using System.ComponentModel;
using System.Windows;
using OMSData.Enums;

namespace OMSData.Monitor
{
    /// <summary>
    /// Per-action counters whose total, average, minimum and maximum are independent fields.
    /// Whoever updates them keeps them consistent, for example by setting AvgProcessingCost to
    /// TotalProcessingCost / ProcessedTimes itself: a total of 12 over 4 runs gives 3.
    /// </summary>
    public class OMSCommActionStatus : INotifyPropertyChanged
    {
        private string m_szActionType;
        private int m_iProcessedTimes;
        private decimal m_dTotalProcessingCost;
        private decimal m_dAvgProcessingCost;
        private decimal m_dMaxProcessingCost;
        private decimal m_dMinProcessingCost;

        public string Action
        {
            get { return m_szActionType; }
            set
            {
                m_szActionType = value;
                OnPropertyChanged("Action");
            }
        }

        public int ProcessedTimes
        {
            get { return m_iProcessedTimes; }
            set
            {
                m_iProcessedTimes = value;
                OnPropertyChanged("ProcessedTimes");
            }
        }

        public decimal TotalProcessingCost
        {
            get { return m_dTotalProcessingCost; }
            set
            {
                m_dTotalProcessingCost = value;
                OnPropertyChanged("TotalProcessingCost");
            }
        }

        public decimal AvgProcessingCost
        {
            get { return m_dAvgProcessingCost; }
            set
            {
                m_dAvgProcessingCost = value;
                OnPropertyChanged("AvgProcessingCost");
            }
        }

        public decimal MaxProcessingCost
        {
            get { return m_dMaxProcessingCost; }
            set
            {
                m_dMaxProcessingCost = value;
                OnPropertyChanged("MaxProcessingCost");
            }
        }

        public decimal MinProcessingCost
        {
            get { return m_dMinProcessingCost; }
            set
            {
                m_dMinProcessingCost = value;
                OnPropertyChanged("MinProcessingCost");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged only when a handler is attached; with no subscriber the call does
        /// nothing.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Per-thread worker status: last action, timing, worker state, byte counters and a cost ratio
    /// measured against the thread's start time.
    /// </summary>
    public class OMSCommThreadStatus : INotifyPropertyChanged
    {
        private string m_szThreadID;
        private string m_szLastAction;
        private DateTime m_dtStartTime;
        private DateTime m_dtLastProcessTime;
        private EOMSWorkerStatus m_eStatus;
        private decimal m_dProcessingCost;
        /// <summary>
        /// Holds the last ratio worked out by the ProcessingCostRatio getter; the getter overwrites
        /// it on every read.
        /// </summary>
        private decimal m_dProcessingCostRatio;
        /// <summary>
        /// Starts as an empty string, so Summary reads empty rather than null until it is assigned;
        /// the other string fields start as null.
        /// </summary>
        private string m_szSummary = string.Empty;
        private long m_iReceivedBytes;
        private long m_iSendingBytes;
        private long m_iSentBytes;

        public string ThreadID
        {
            get { return m_szThreadID; }
            set
            {
                m_szThreadID = value;
                OnPropertyChanged("ThreadID");
            }
        }

        public string LastAction
        {
            get { return m_szLastAction; }
            set
            {
                m_szLastAction = value;
                OnPropertyChanged("LastAction");
            }
        }

        public DateTime StartTime
        {
            get { return m_dtStartTime; }
            set
            {
                m_dtStartTime = value;
                OnPropertyChanged("StartTime");
            }
        }

        public DateTime LastProcessTime
        {
            get { return m_dtLastProcessTime; }
            set
            {
                m_dtLastProcessTime = value;
                OnPropertyChanged("LastProcessTime");
            }
        }

        public EOMSWorkerStatus Status
        {
            get { return m_eStatus; }
            set
            {
                m_eStatus = value;
                OnPropertyChanged("Status");
            }
        }

        public decimal ProcessingCost
        {
            get { return m_dProcessingCost; }
            set
            {
                m_dProcessingCost = value;
                OnPropertyChanged("ProcessingCost");
                // Also raises ProcessingCostRatio, because that property has no setter of its own
                // and its value depends on the cost. Without this a bound view would keep showing
                // the old ratio.
                OnPropertyChanged("ProcessingCostRatio");
            }
        }

        public decimal ProcessingCostRatio
        {
            get
            {
                // Cost divided by the seconds elapsed since StartTime, times 100: a cost of 3
                // sixty seconds after start gives 3 / 60 * 100 = 5. DateTime.Now is local time, so
                // StartTime must be local too. The result also moves with the clock, but
                // notification for it fires only when ProcessingCost is set.
                m_dProcessingCostRatio = (m_dProcessingCost / (decimal)(DateTime.Now - m_dtStartTime).TotalSeconds) * 100;
                return m_dProcessingCostRatio;
            }
        }

        public string Summary
        {
            get { return m_szSummary; }
            set
            {
                m_szSummary = value;
                OnPropertyChanged("Summary");
            }
        }

        public long ReceivedBytes
        {
            get { return m_iReceivedBytes; }
            set
            {
                m_iReceivedBytes = value;
                OnPropertyChanged("ReceivedBytes");
            }
        }

        public long SendingBytes
        {
            get { return m_iSendingBytes; }
            set
            {
                m_iSendingBytes = value;
                OnPropertyChanged("SendingBytes");
            }
        }

        public long SentBytes
        {
            get { return m_iSentBytes; }
            set
            {
                m_iSentBytes = value;
                OnPropertyChanged("SentBytes");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same pattern as in OMSCommActionStatus: the name passed must match the property exactly
        /// or bound views will not update.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

    }
}

namespace OMSData.Monitor
{
    /// <summary>
    /// Plain log entry with no change notification; its level, text and time are set by whoever
    /// creates it.
    /// </summary>
    public class OMSLog
    {
        public EOMSLogLevel Level { get; set; }

        public string Content { get; set; }

        public DateTime OccurTime { get; set; }
    }

    /// <summary>
    /// Server snapshot with no change notification, so a view has to receive a new object to show
    /// new values. Users and pool state are carried as strings.
    /// </summary>
    public class OMSServerStatus
    {
        public int OnlineSessions { get; set; }

        public string OnlineUsers { get; set; }

        public string PoolStatus { get; set; }
    }
}
