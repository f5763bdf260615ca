/*
 * Serializable collection value node of grouped-check result value nodes, with all behaviour
 * inherited from its base.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
    public class CheckIfCompanyIsGroupedQueryResultSetModelValueNodeCollectionValueNode : CheckIfCompanyIsGroupedQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
