/*
 * Declares the abstract base for a value node that holds a collection of previous-version
 * published row value nodes, typed by both the value-node class and the row model.
 */
using System;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.App.Models;

namespace AlneDex.Mvc.Community.App.Models.Generated 
{ 
    [Serializable]
    public abstract class GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModelValueNode, GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModel>
    {
    } 
} 
