// Stand-in for the product's own code: the response message InitPublicOperationEditModelResponseMessage of the Community Operations service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Common;
    using AlneDex.Services.Community.Contracts.Companies;

    /// <summary>The initial data of the PublicOperationEdit screen: the public operation, the companies (the current one, the one chosen
    /// in administrative mode, those to choose from) and the public operation's main location and the locations found.</summary>
    [MessageContract]
    public class InitPublicOperationEditModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public PublicOperationDataContract PublicOperationToSave { get; set; }

        [MessageBodyMember]
        public string AdministrativeModeSelectedCompanyCode { get; set; }

        [MessageBodyMember]
        public string CurrentCompanyCode { get; set; }

        [MessageBodyMember]
        public LocationDataContract POMainLocation { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<LocationDataContract> FoundLocations { get; set; }

        [MessageBodyMember]
        public CompanyDataContract Company { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyDataContract> Companies { get; set; }
    }
}
