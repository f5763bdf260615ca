// Stand-in for the product's own code: the response message SupplierWarrantiesGetByIdResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The SupplierWarranties of the id asked.</summary>
    [MessageContract]
    public class SupplierWarrantiesGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public SupplierWarrantiesDataContract QueryResult { get; set; }
    }
}
