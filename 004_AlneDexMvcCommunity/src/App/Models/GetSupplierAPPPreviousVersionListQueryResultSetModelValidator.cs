/*
 * Concrete validator installed by the previous-version model's constructor; it inherits an
 * OnValidate override that returns true for every node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.App.Models
{
    [Serializable()]
    public class GetSupplierAPPPreviousVersionListQueryResultSetModelValidator : AlneDex.Mvc.Community.App.Models.Generated.GetSupplierAPPPreviousVersionListQueryResultSetModelValidatorGenerated
    {
    }
}
