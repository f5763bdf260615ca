// Stand-in for the product's own code: the response message GetSubProcedureTypeByUniqueIdentifierResponseMessage of the Community support data service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The sub-procedure type of the unique identifier asked (none when the service holds none).</summary>
    [MessageContract]
    public class GetSubProcedureTypeByUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public SubProcedureTypeItemDataContract QueryResult { get; set; }
    }
}
