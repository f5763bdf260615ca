using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Collection for <see cref="AlneDex.Mvc.Community.Companies.Models.CompanyBusinessUnitsSearchOrderParamValueNode" /> value type.
    /// This class is regenerated when the CPTG is run. 
    /// If additional logic needs to be added, then the appropriate partial mvc 
    /// class needs to be extended.
    /// </summary>
    [Serializable]
    public partial class CompanyBusinessUnitsSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<CompanyBusinessUnitsSearchOrderParamValueNode, CompanyBusinessUnitsSearchOrderParamDataContract?>
    {
    }
}
