using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// CompanyTypeDisplay model value node collection value node class.
    /// This class is an extension of the generated class.
    /// </summary>
    [Serializable]
    public class CompanyTypeDisplayModelValueNodeCollectionValueNode : CompanyTypeDisplayModelValueNodeCollectionValueNodeGenerated
    {
    }

}
