/*
 * Serializable collection value node of company-management value nodes; nothing is added here.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
    public class CompaniesManagementModelValueNodeCollectionValueNode : CompaniesManagementModelValueNodeCollectionValueNodeGenerated
    {
    }
}
