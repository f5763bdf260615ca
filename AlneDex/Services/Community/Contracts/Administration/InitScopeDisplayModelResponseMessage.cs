// Stand-in for the product's own code: the response message InitScopeDisplayModelResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Translator.Services.Contracts.Core;

    /// <summary>The horizontal language that the ScopeDisplay screen shows, the portal, market and company it is limited to, and its scope criteria.</summary>
    [MessageContract]
    public class InitScopeDisplayModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public HorizontalLanguageDataContract HorizontalLanguageToDisplay { get; set; }

        [MessageBodyMember]
        public string SelectedMarket { get; set; }

        [MessageBodyMember]
        public string SelectedPortal { get; set; }

        [MessageBodyMember]
        public string SelectedCompany { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ScopeCriteriaDataContract> ScopeCriteriaResults { get; set; }
    }
}
