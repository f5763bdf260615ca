/*
 * Concrete collection of CompanyIndustrialClassificationModel nodes; it adds nothing to
 * CompanyIndustrialClassificationModelCollectionGenerated.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyIndustrialClassificationModelCollection : CompanyIndustrialClassificationModelCollectionGenerated
    {
    }
}
