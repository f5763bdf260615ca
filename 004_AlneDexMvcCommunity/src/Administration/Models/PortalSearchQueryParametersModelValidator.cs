using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// Represents the PortalSearchQueryParametersModel validator.
    /// </summary>
    [Serializable]
    public class PortalSearchQueryParametersModelValidator : PortalSearchQueryParametersModelValidatorGenerated
    {
    }
}
