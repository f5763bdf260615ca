/*
 * Concrete value node that holds one company data search view model inside a tree; both
 * constructors delegate directly to the generated base, one with no model and one seeded with the
 * given model.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyDataSearchViewModelValueNode : CompanyDataSearchViewModelValueNodeGenerated
    {        
        public CompanyDataSearchViewModelValueNode()
            : base()
        {
        }

        public CompanyDataSearchViewModelValueNode(CompanyDataSearchViewModel value)
            : base(value)
        {
        }
    }
}
