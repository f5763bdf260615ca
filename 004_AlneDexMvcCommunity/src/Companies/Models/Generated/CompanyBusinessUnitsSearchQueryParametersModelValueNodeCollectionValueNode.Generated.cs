using System;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// Generated collection value node base for <see cref="CompanyBusinessUnitsSearchQueryParametersModelValueNodeCollectionValueNode" />.
    /// This file is regenerated when the CPTG is run. 
    /// Note that protected regions won't be preserved in such case. 
    /// If additional logic needs to be added, the appropriate partial class needs to 
    /// be extended instead.
    /// </summary>
    [Serializable] 
    public abstract partial class CompanyBusinessUnitsSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanyBusinessUnitsSearchQueryParametersModelValueNode, CompanyBusinessUnitsSearchQueryParametersModel>
    {     
    }
}
