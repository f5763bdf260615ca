// Stand-in for the product's own contracts (no part ships them): the names another evaluation system already has.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class EvaluationSystemInvalidTemplateNamesResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<EvaluationSystemInvalidTemplateNamesQueryResultSetDataContract> QueryResult { get; set; }
    }
}
