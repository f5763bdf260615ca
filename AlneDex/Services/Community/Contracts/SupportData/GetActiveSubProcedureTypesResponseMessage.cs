// Stand-in for the product's own code: the response message GetActiveSubProcedureTypesResponseMessage of the Community support data service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The active sub procedure types read (none when the service holds none).</summary>
    [MessageContract]
    public class GetActiveSubProcedureTypesResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<SubProcedureTypeItemDataContract> QueryResult { get; set; }
    }
}
