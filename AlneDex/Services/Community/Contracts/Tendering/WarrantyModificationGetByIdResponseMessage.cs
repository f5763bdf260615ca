// Stand-in for the product's own code: the response message WarrantyModificationGetByIdResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The WarrantyModification of the id asked.</summary>
    [MessageContract]
    public class WarrantyModificationGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public WarrantyModificationDataContract QueryResult { get; set; }
    }
}
