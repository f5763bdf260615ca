// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get company evaluation instance by document unique identifier query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetDataContract
    {
    }
}
