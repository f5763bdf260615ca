// Stand-in for the product's own code: the response message ContractInvoiceGetByIdResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contract invoice of the id asked.</summary>
    [MessageContract]
    public class ContractInvoiceGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public ContractInvoiceDataContract QueryResult { get; set; }
    }
}
