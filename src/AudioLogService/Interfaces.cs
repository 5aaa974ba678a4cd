/*
 * WCF data contracts passed by the service: a stream named by title and id, and a fragment
 * covering a start time plus duration, marked as audio or silence.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;


namespace AudioLogService
{
    /// <summary>
    /// Both classes use the same contract namespace, and changing it changes the serialized form
    /// that clients expect.
    /// </summary>
    [DataContract(Namespace = "www.solrovan.ru/contracts")]
    public class LogStream
    {
        [DataMember]
        public string Title
        {
            get;
            set;
        }

        [DataMember]
        public string Id
        {
            get;
            set;
        }
    }

    [DataContract(Namespace = "www.solrovan.ru/contracts")]
    public class LogFragment
    {
        [DataMember]
        public DateTime StartTime
        {
            get;
            set;
        }

        [DataMember]
        public TimeSpan Duration
        {
            get;
            set;
        }

        [DataMember]
        public FragmentTypes Type
        {
            get;
            set;
        }
    }

    public enum FragmentTypes
    {
        Audio,
        Silence
    }
}
