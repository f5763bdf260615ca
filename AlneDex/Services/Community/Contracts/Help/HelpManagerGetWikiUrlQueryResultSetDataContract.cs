// Stand-in for the product's own code: the data contract HelpManagerGetWikiUrlQueryResultSetDataContract of the Community help service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Help
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The wiki addresses of a page.</summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Help")]
    public class HelpManagerGetWikiUrlQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public string CustomerWikiUrl { get; set; }

        [DataMember]
        public string SupplierWikiUrl { get; set; }

        [DataMember]
        public string PublicWikiUrl { get; set; }
    }
}
