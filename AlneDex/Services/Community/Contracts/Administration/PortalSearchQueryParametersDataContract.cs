// Stand-in for the product's own code: the data contract PortalSearchQueryParametersDataContract of the Community administration service, which no part ships (the members the portal lookup names).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>What a portal search looks for: the name (a LIKE pattern), the state and the rows StartIdx to EndIdx.</summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public class PortalSearchQueryParametersDataContract
    {
        [DataMember]
        public string Name { get; set; }

        // The words to look for anywhere (a LIKE pattern), as the TSA rule edit's portal lookup sends them.
        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public BaseStateDataContract? State { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }
    }
}
