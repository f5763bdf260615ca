using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract partial class CompanyDataSearchViewModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanyDataSearchViewModelValueNode, CompanyDataSearchViewModel>
    {
       
    }
}
