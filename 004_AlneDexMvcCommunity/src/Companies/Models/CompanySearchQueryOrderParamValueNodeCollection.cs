using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using Services.Community.Contracts.Companies;

    /// <summary>
    /// Collection ValueNode implementation for type 'CompanySearchQueryOrderParamDataContract' to be used on view models.
    /// </summary>    
    [Serializable()]
    public partial class CompanySearchQueryOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<CompanySearchQueryOrderParamValueNode,CompanySearchQueryOrderParamDataContract?>
    {    }
}
