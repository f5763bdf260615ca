/*
 * Concrete value node wrapping one published-supplier result row; both constructors only forward
 * to the generated base.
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
    public class GetPublishedPAASupplierInCurrentYearQueryResultSetModelValueNode : AlneDex.Mvc.Community.App.Models.Generated.GetPublishedPAASupplierInCurrentYearQueryResultSetModelValueNodeGenerated 
    {
        public GetPublishedPAASupplierInCurrentYearQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Forwards the row model unchanged to the generated base constructor; the parameterless
        /// form adds nothing either.
        /// </summary>
        public GetPublishedPAASupplierInCurrentYearQueryResultSetModelValueNode(GetPublishedPAASupplierInCurrentYearQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
