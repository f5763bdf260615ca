// Stand-in for the product's own code: the request message GetPublishedProcedureInterestedListItemsRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The rows of a published interested list to read: the list and the span of rows.</summary>
    [MessageContract]
    public class GetPublishedProcedureInterestedListItemsRequestMessage : RequestMessageDataContract
    {
        public GetPublishedProcedureInterestedListItemsRequestMessage()
        {
        }

        public GetPublishedProcedureInterestedListItemsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetPublishedProcedureInterestedListItemsQueryParametersDataContract QueryParameters { get; set; }
    }
}
