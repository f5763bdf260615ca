// Stand-in for the product's own code: the response message CUDErrorMessageResponseMessage of the Community common service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The ErrorMessage entities created and updated.</summary>
    [MessageContract]
    public class CUDErrorMessageResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<ErrorMessageDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ErrorMessageDataContract> UpdatedEntities { get; set; }
    }
}
