/*
 * Serializable collection of company-management models; all members come from its base.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
    public class CompaniesManagementModelCollection : CompaniesManagementModelCollectionGenerated
    {
    }
}
