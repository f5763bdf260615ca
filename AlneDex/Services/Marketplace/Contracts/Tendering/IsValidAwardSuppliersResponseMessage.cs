// Stand-in for the product's own contracts (no part ships them): the answer whether an award's awarded suppliers are valid (part 024's award edit).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class IsValidAwardSuppliersResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool IsValidAwardSuppliers { get; set; }
    }
}
