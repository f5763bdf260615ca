/*
 * Concrete, serializable result-row model for the published-supplier query. It adds no members, so
 * everything it exposes is inherited from
 * GetPublishedPAASupplierInCurrentYearQueryResultSetModelGenerated.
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
    public class GetPublishedPAASupplierInCurrentYearQueryResultSetModel : AlneDex.Mvc.Community.App.Models.Generated.GetPublishedPAASupplierInCurrentYearQueryResultSetModelGenerated
    {
     }
}
