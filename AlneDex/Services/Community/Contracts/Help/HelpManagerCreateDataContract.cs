// Stand-in for the product's own code: the data contract HelpManagerCreateDataContract of the Community help service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Help
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A new help entry.</summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Help")]
    public class HelpManagerCreateDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string PageId { get; set; }

        [DataMember]
        public string PageTitle { get; set; }

        [DataMember]
        public string CustomerWikiUrl { get; set; }

        [DataMember]
        public string SupplierWikiUrl { get; set; }

        [DataMember]
        public string PublicWikiUrl { get; set; }
    }
}
