/*
 * Data-contract holder for client diagnostics attached to a response: named scope and
 * address-resolution timings, store statistics, and whether a partition key was extracted.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace HibernatingRhinos.Profiler.Appender.CosmosDB.Integration
{
    [DataContract]
    public class CosmosClientDiagnosticStatistics
    {
        [DataMember]
        public Dictionary<String, TimeSpan> CosmosClientScopes { get; set; }
        [DataMember]
        public Dictionary<String, object> StoreStatistics { get; set; }
        [DataMember]
        public Dictionary<String, TimeSpan> AddressResolutionStatistics { get; set; }
        [DataMember]
        public bool? WasPartitionExtractedKey { get; set; }
    }
}
