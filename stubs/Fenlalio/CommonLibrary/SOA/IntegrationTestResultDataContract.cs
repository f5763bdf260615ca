// Stand-in for the maker's framework: one line of a service's integration check.
namespace Fenlalio.CommonLibrary.SOA
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>Whether the service that a service depends on answered (Result), and else its error text (Error).</summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    public class IntegrationTestResultDataContract
    {
        /// <summary>The service checked, e.g. "Marketplace.ITenderingService".</summary>
        [DataMember]
        public string ServiceName { get; set; }

        [DataMember]
        public bool Result { get; set; }

        /// <summary>What went wrong; null when the service answered.</summary>
        [DataMember]
        public string Error { get; set; }
    }
}
