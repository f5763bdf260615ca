/*
 * Concrete validator set by the search-parameter model's constructor; its inherited OnValidate
 * accepts every node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.App.Models
{
    [Serializable()]
    public class NeedsSupplierSearchQueryParametersModelValidator : AlneDex.Mvc.Community.App.Models.Generated.NeedsSupplierSearchQueryParametersModelValidatorGenerated
    {
    }
}
