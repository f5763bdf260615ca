// Stand-in for the product's own code: the response message AssignationHistoryGetByIdResponseMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The assignation history read.</summary>
    [MessageContract]
    public class AssignationHistoryGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public AssignationHistoryDataContract QueryResult { get; set; }
    }
}
