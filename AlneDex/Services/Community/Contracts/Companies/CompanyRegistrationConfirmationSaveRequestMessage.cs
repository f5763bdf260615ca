// Stand-in for the product's own code: the request message CompanyRegistrationConfirmationSaveRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Core;

    /// <summary>Saves a registration confirmation (as a new one, or over the one of its id), with the countries selected for it.</summary>
    [MessageContract]
    public class CompanyRegistrationConfirmationSaveRequestMessage : RequestMessageDataContract
    {
        public CompanyRegistrationConfirmationSaveRequestMessage()
        {
        }

        public CompanyRegistrationConfirmationSaveRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CompanyRegistrationConfirmationDataContract CompRegConf { get; set; }

        [MessageBodyMember]
        public bool SaveAsNew { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<LocationRefDataDataContract> SelectedCountries { get; set; }
    }
}
