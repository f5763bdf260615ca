using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// CompanyTypeCountry model value node collection value node class.
    /// This class is an extension of the generated class.
    /// </summary>
    [Serializable]
    public class CompanyTypeCountryModelValueNodeCollectionValueNode : CompanyTypeCountryModelValueNodeCollectionValueNodeGenerated
    {
    }

}
