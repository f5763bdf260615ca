using AlneDex.Mvc.Community.Companies.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// CompanyTypeDisplay model collection class.
    /// This class is an extension of the generated class.
    /// </summary>
    [Serializable]
    public class CompanyTypeDisplayModelCollection : CompanyTypeDisplayModelCollectionGenerated
    {
    }

}
