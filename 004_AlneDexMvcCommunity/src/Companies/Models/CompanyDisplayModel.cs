/*
 * Concrete model for the company display view; its constructor forwards the optional init action
 * and perspective to the generated base, whose getters turn nulls into Index and Default.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyDisplayModel : CompanyDisplayModelGenerated
    {
        public CompanyDisplayModel(CompanyDisplayInitActionEnum? initAction, CompanyDisplayPerspectiveEnum? initPerspective)
            :base(initAction, initPerspective)
        {
        }
    }
}
