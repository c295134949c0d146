/*
 * Describes one operation inside a Cosmos DB request, serialized along with the request. Its body
 * text is read lazily from the captured stream the first time BodyContent is requested, and cached
 * after that.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Text;

namespace HibernatingRhinos.Profiler.Appender.CosmosDB.Integration
{
    [DataContract]
    public class CosmosOperation
    {
        private string bodyContent;

        [DataMember]
        public Guid Id = Guid.NewGuid();

        [DataMember]
        public string ItemId { get; set; }

        [DataMember]
        public string PartitionKey { get; set; }

        [DataMember]
        public CosmosOperationType OperationType { get; set; }

        [DataMember]
        public string BodyContent
        {
            get
            {
                // Once cached, the text is kept even if Body is later replaced; setting
                // BodyContent directly bypasses the stream.
                if (bodyContent == null && Body != null)
                {
                    bodyContent = ReadBodyContent(Body);
                }

                return bodyContent;
            }
            set
            {

                bodyContent = value;
            }
        }
        
        [IgnoreDataMember]
        public Stream Body;

        /// <summary>
        /// Has no DataMember attribute, so contract-based serialization leaves it out.
        /// </summary>
        public CosmosResourceType ResourceType { get; set; }

        private static string ReadBodyContent(Stream body)
        {

            if (body == null)
            {
                return null;
            }

            if (body.Position != 0)
            {
                body.Position = 0;
            }

            try
            {
                // leaveOpen is true, so the caller's stream is not disposed. The reader detects a
                // byte-order mark and otherwise uses UTF-8, and the finally block rewinds again so
                // the owner can still read the stream.
                using (StreamReader streamReader = new StreamReader(body, Encoding.UTF8, true, 256, true))
                {
                    return streamReader.ReadToEnd();
                }
            }
            finally
            {
                if (body.Position != 0)
                {
                    body.Position = 0;
                }
            }
        }
    }
}
