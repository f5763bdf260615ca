// Stand-in for the product's own code: the response message AssignationHistoryItemGetByIdResponseMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The item of an assignation history read.</summary>
    [MessageContract]
    public class AssignationHistoryItemGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public AssignationHistoryItemDataContract QueryResult { get; set; }
    }
}
