// Stand-in for the product's own code: the request message GetBuyerDossierByUniqueIdentifierWithNoLockRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetBuyerDossierByUniqueIdentifierWithNoLockRequestMessage : RequestMessageDataContract
    {
        public GetBuyerDossierByUniqueIdentifierWithNoLockRequestMessage()
        {
        }

        public GetBuyerDossierByUniqueIdentifierWithNoLockRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>The buyer dossier read (without taking its lock).</summary>
        [MessageBodyMember]
        public string UniqueIdentifier { get; set; }
    }
}
