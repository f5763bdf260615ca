// Stand-in for the product's own code: a support-data item of the community services, named by the PaymentGateway Core contract's imports.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.SupportData")]
    public class TypeOfDocumentItemDataContract
    {
        [DataMember]
        public string ExternalID { get; set; }
    }
}
