/*
 * Concrete collection value node for main categorization system code rows, with all behavior
 * inherited from MVCModelValueNodeCollectionBase.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyMainCategorizationSystemCodeQueryResultSetModelValueNodeCollectionValueNode:GetCompanyMainCategorizationSystemCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }

}
