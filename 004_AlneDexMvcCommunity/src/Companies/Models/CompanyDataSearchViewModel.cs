/*
 * Concrete model for the company data search view; its only constructor forwards the optional init
 * action and perspective to the generated base, where null values later resolve to Index and
 * Default.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyDataSearchViewModel : CompanyDataSearchViewModelGenerated
    {
        public CompanyDataSearchViewModel(CompanyDataSearchViewInitActionEnum? initAction, CompanyDataSearchViewPerspectiveEnum? initPerspective)
            :base(initAction, initPerspective)
        {
        }
    }
}
