// Stand-in for the product's own code: the request message InitAdministrativeDossierTemplateManagementBulkActionModelRequestMessage of the Community Administrativedocuments service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the AdministrativeDossierTemplateManagementBulkAction screen with the caller's context, its first search parameters and the action that opens it.</summary>
    [MessageContract]
    public class InitAdministrativeDossierTemplateManagementBulkActionModelRequestMessage : RequestMessageDataContract
    {
        public InitAdministrativeDossierTemplateManagementBulkActionModelRequestMessage()
        {
        }

        public InitAdministrativeDossierTemplateManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public AdministrativeDossierTemplateSearchQueryQueryParametersDataContract InitialSearchParameters { get; set; }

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
