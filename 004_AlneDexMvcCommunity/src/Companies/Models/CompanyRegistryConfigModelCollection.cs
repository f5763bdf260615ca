using System;
using System.Web;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
    /// A collection wrapper for array of CompanyRegistryConfigModel.
    /// </summary>
    [Serializable]
    public class CompanyRegistryConfigModelCollection : CompanyRegistryConfigModelCollectionGenerated
    {
    }

}
