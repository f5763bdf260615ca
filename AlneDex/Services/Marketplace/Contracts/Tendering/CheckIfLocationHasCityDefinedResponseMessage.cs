// Stand-in for the product's own code: the response message CheckIfLocationHasCityDefinedResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CheckIfLocationHasCityDefinedResponseMessage : ResponseMessageDataContract
    {
        /// <summary>Whether the location names a city.</summary>
        [MessageBodyMember]
        public bool HasCity { get; set; }
    }
}
