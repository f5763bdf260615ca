// Stand-in for the product's own code: the data contract SmartyTipCreateDataContract of the Community Advertising service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// This is the create type of SmartyTipCUDListDataContract. DataContract fixes the XML
    /// namespace by hand, so moving the class to another CLR namespace leaves its wire names
    /// unchanged.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Advertising")]
    public class SmartyTipCreateDataContract : EntityDataContract
    {
        /// <summary>
        /// Id is a plain long, so an unset Id arrives as 0, while the other members can be null.
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public BaseStateDataContract? ActivationState { get; set; }

        /// <summary>
        /// Each By flag is a nullable bool that sits beside a list with the same stem:
        /// TipCompanyIds, TipMarketplaceIds and TipResource.
        /// </summary>
        [DataMember]
        public bool? ByCompany { get; set; }

        [DataMember]
        public bool? ByMarketplace { get; set; }

        [DataMember]
        public bool? ByResource { get; set; }

        [DataMember]
        public string DefaultLanguage { get; set; }

        [DataMember]
        public CustomListDataContract<long> TipCompanyIds { get; set; }

        /// <summary>
        /// The description holds one value per language, with DefaultLanguage as a separate string,
        /// while Title is a single string.
        /// </summary>
        [DataMember]
        public MultiLanguageDataContractValueCollection<string> TipDescription { get; set; }

        [DataMember]
        public CustomListDataContract<long> TipMarketplaceIds { get; set; }

        /// <summary>
        /// TipResource is itself a CUD list, so resource changes travel nested inside this
        /// contract.
        /// </summary>
        [DataMember]
        public SmartyTipResourceCUDListDataContract TipResource { get; set; }

        [DataMember]
        public string Title { get; set; }
    }
}
