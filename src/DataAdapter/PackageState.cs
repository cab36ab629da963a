/*
 * PackageState holds package status: generate, upload and download text, a percentage text, the
 * numbers speed, leftTime, size and bufferSize, a file name and a message.
 */
using System.Runtime.Serialization;

namespace DataAdapter
{
    /// <summary>
    /// Every member carries [DataMember], so data-contract serialization writes all ten fields.
    /// </summary>
    [DataContract]
    public class PackageState
    {
        [DataMember]
        public string generate { get; set; }

        [DataMember]
        public string upload { get; set; }

        [DataMember]
        public string percentage { get; set; }

        [DataMember]
        public double speed { get; set; }

        [DataMember]
        public long leftTime { get; set; }

        [DataMember]
        public long size { get; set; }

        [DataMember]
        public string download { get; set; }

        [DataMember]
        public int bufferSize { get; set; }

        [DataMember]
        public string fileName { get; set; }

        [DataMember]
        public string msg { get; set; }
    }
}
