using System;
using System.Web;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
    /// A collection wrapper for an array of CompanyRegistryConfig value nodes.
    /// </summary>
    [Serializable]
    public class CompanyRegistryConfigModelValueNodeCollectionValueNode : Generated.CompanyRegistryConfigModelValueNodeCollectionValueNodeGenerated
    {
    }
}
