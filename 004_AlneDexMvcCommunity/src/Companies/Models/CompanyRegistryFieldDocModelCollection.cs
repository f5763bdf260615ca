/*
 * Concrete collection of company registry field document models; all behaviour comes from the
 * generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
    public class CompanyRegistryFieldDocModelCollection : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyRegistryFieldDocModelCollectionGenerated
    {
    }
}
