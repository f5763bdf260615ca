using System;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Constants;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Represents a Model for CompanyBusinessUnits search parameters.
    /// </summary>
    [Serializable]
    public partial class CompanyBusinessUnitsSearchQueryParametersModel : CompanyBusinessUnitsSearchQueryParametersModelGenerated
    {
    }
}
