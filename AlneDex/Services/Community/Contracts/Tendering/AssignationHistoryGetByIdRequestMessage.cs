// Stand-in for the product's own code: the request message AssignationHistoryGetByIdRequestMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads one assignation history by its id.</summary>
    [MessageContract]
    public class AssignationHistoryGetByIdRequestMessage : RequestMessageDataContract
    {
        public AssignationHistoryGetByIdRequestMessage()
        {
        }

        public AssignationHistoryGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
