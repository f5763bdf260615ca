// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Alerts.AlertGroupSearchQueryResultSetDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The alert group search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AlertGroupSearchQueryResultSetDataContract
    {
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
