/*
 * Concrete search-parameter model. It inherits unchanged, from its generated base, the five value
 * nodes, their registration as children, the validator and IsDirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.ComponentModel.DataAnnotations;

namespace AlneDex.Mvc.Community.App.Models
{   
    [Serializable()]
    public class NeedsSupplierSearchQueryParametersModel : AlneDex.Mvc.Community.App.Models.Generated.NeedsSupplierSearchQueryParametersModelGenerated
    {
     }
}
