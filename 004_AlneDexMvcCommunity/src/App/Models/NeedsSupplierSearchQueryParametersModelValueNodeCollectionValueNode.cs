/*
 * Concrete collection of search-parameter value nodes. It adds nothing to its generated base over
 * MVCModelValueNodeCollectionBase, so the element and model types are fixed there.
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
    public class NeedsSupplierSearchQueryParametersModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.App.Models.Generated.NeedsSupplierSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
     }
}
