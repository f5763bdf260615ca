using System;
using System.Web;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
    /// This value node primitive collection
    /// </summary>
    [Serializable]
    public class CompanyRegistryConfigSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<CompanyRegistryConfigSearchOrderParamValueNode, CompanyRegistryConfigSearchOrderParamDataContract?>
    { 
    }

}
