/*
 * Declares the abstract base for a value node that wraps a single previous-version published row
 * model. It adds only a parameterless constructor and one that takes the row.
 */
using System;
using System.Dynamic;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Utils.Scripting;
using Fenlalio.CommonLibrary.MvcLib.Utils.Xml;

using AlneDex.Mvc.Community.App.Models;

namespace AlneDex.Mvc.Community.App.Models.Generated 
{ 
    [Serializable]
    public abstract class GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModel>
    {
        public GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModelValueNodeGenerated() { } 
        /// <summary>
        /// Passes the given row model straight to the MVCModelValueNodeBase constructor and does
        /// nothing else, so any handling of the value, including null, is the base's.
        /// </summary>
        public GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModelValueNodeGenerated(GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModel value) : base(value) {} 
    } 
} 
