// Stand-in for the product's own code: the response message CheckCompanyRegistryConfigPortalToActivateResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The answer to the portal check: Success when the activation leaves at most one active configuration a portal.</summary>
    [MessageContract]
    public class CheckCompanyRegistryConfigPortalToActivateResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool Success { get; set; }
    }
}
