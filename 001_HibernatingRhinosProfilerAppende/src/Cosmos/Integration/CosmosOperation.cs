/*
 * One operation inside a Cosmos request, serialized for the profiler with its body exposed as a
 * string while the raw stream stays out of the output.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Text;

namespace HibernatingRhinos.Profiler.Appender.Cosmos.Integration
{
    [DataContract]
    public class CosmosOperation
    {
        [DataMember]
        public Guid Id = Guid.NewGuid();

        [DataMember]
        public string ItemId { get; set; }

        [DataMember]
        public string PartitionKey { get; set; }

        [DataMember]
        public CosmosOperationType OperationType { get; set; }

        private string  bodyContent;
        [DataMember]
        public string BodyContent
        {
            // Reads Body on first access and caches the text; a value assigned before that is
            // returned as is, and the stream is never read.
            get
            {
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

        public CosmosResourceType ResourceType { get; set; }

        [IgnoreDataMember]
        public Stream Body;

        private static string ReadBodyContent(Stream body)
        {
            if (body == null)
            {
                return null;
            }
            // Rewinds before reading so earlier consumers do not hide content; the finally block
            // rewinds again so the stream can still be read afterwards, and leaveOpen true keeps
            // the reader from closing it.
            if (body.Position != 0)
            {
                body.Position = 0;
            }

            try
            {
                using (var strReader = new StreamReader(body, Encoding.UTF8, true, 256, true))
                {
                    return strReader.ReadToEnd();
                }
            }
            finally
            {
                if (body.Position != 0L)
                {
                    body.Position = 0;
                }
            }
        }
    }
}
