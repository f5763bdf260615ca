/*
 * Concrete collection value node for labels rows, with behavior inherited from
 * MVCModelValueNodeCollectionBase.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyLabelsQueryResultSetModelValueNodeCollectionValueNode:GetCompanyLabelsQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }

}
