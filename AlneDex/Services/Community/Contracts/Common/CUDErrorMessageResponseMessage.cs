// Stand-in for the product's own code: the response message CUDErrorMessageResponseMessage of the Community Common service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The error messages created and changed, as stored.</summary>
    [MessageContract]
    public class CUDErrorMessageResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<ErrorMessageCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ErrorMessageUpdateDataContract> UpdatedEntities { get; set; }
    }
}
