// Stand-in for the maker's framework: the response message Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressResponseMessage.
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the get messages by message box address operation.</summary>
    [MessageContract]
    public class GetMessagesByMessageBoxAddressResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The messages of the box.</summary>
        [MessageBodyMember]
        public CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> QueryResult { get; set; }
    }
}
