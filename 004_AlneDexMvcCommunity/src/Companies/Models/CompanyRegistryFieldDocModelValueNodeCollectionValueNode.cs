/*
 * Concrete collection value node over company registry field document value nodes; all behaviour
 * comes from the generated base.
 */
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
    public class CompanyRegistryFieldDocModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyRegistryFieldDocModelValueNodeCollectionValueNodeGenerated
    {
    }
}
