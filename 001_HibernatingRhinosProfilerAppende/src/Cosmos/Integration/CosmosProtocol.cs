namespace HibernatingRhinos.Profiler.Appender.Cosmos.Integration
{
    ///<summary>
    ///Enumerates the supported protocols.
    ///<see cref="DocumentCollectionInfo.ConnectionPolicy"/>
    ///<seealso cref="ConnectionPolicy.ConnectionProtocol"/>
    ///</summary>
    public enum CosmosProtocol
    {
        ///<summary>
        ///Protocol used to execute HTTP requests.
        ///</summary>
        ///
        Https = 0,

        ///<summary>
        ///Protocol used to execute requests over TCP.
        ///</summary>
        ///
        Tcp = 1,
    };
}
