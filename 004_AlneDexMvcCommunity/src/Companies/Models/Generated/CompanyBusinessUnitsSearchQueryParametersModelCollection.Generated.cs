using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// Generated collection base for <see cref="CompanyBusinessUnitsSearchQueryParametersModelCollection" />.
    /// This file is regenerated when the CPTG is run. 
    /// Note that protected regions won't be preserved in such case. 
    /// If additional logic needs to be added, the appropriate partial class needs to 
    /// be extended instead.
    /// </summary>
    [Serializable] 
    public abstract partial class CompanyBusinessUnitsSearchQueryParametersModelCollectionGenerated : NodeBase<CompanyBusinessUnitsSearchQueryParametersModel>
    {        
    }
}
