// Stand-in for the product's own code: the request message AssignationHistoryItemGetByIdRequestMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads one item of an assignation history by its id.</summary>
    [MessageContract]
    public class AssignationHistoryItemGetByIdRequestMessage : RequestMessageDataContract
    {
        public AssignationHistoryItemGetByIdRequestMessage()
        {
        }

        public AssignationHistoryItemGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
