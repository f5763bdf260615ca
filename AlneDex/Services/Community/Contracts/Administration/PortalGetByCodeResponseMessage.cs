// Stand-in for the product's own code: the response message PortalGetByCodeResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The portal of the code asked for.</summary>
    [MessageContract]
    public class PortalGetByCodeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public PortalDataContract QueryResult { get; set; }
    }
}
