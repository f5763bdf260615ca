// Stand-in for the product's own code: the request message InitScopeManagementModelRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Translator.Services.Contracts.Core;

    /// <summary>Opens the ScopeManagement screen (the horizontal languages of the translator) with the caller's context, its first search parameters and the action that opens it.</summary>
    [MessageContract]
    public class InitScopeManagementModelRequestMessage : RequestMessageDataContract
    {
        public InitScopeManagementModelRequestMessage()
        {
        }

        public InitScopeManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public HorizontalLanguageSearchQueryParametersDataContract InitialSearchParameters { get; set; }

        [MessageBodyMember]
        public string PerpectiveName { get; set; }

        [MessageBodyMember]
        public string LoggedUserCode { get; set; }

        [MessageBodyMember]
        public string ControllerScreenCode { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
