// Stand-in for the product's own code: the data contract SkinGetActiveSkinsQueryResultSetDataContract of the Community administration service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>An active skin as the active skins' search lists it: its id and name.</summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public class SkinGetActiveSkinsQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public long SkinId { get; set; }

        [DataMember]
        public string SkinName { get; set; }
    }
}
