// Stand-in for the product's own code: the response message WarrantyPurposeGetByIdResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The warranty purpose of the id asked.</summary>
    [MessageContract]
    public class WarrantyPurposeGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public WarrantyPurposeDataContract QueryResult { get; set; }
    }
}
