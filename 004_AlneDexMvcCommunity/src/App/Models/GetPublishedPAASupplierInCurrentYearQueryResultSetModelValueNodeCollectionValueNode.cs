/*
 * Concrete collection of published-supplier value nodes. It inherits the generated base over
 * MVCModelValueNodeCollectionBase without additions, so the element type and behaviour are fixed
 * there.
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
    public class GetPublishedPAASupplierInCurrentYearQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.App.Models.Generated.GetPublishedPAASupplierInCurrentYearQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
     }
}
