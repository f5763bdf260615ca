/*
 * Supplies the validation rule for a published result row. OnValidate never reads the node and
 * returns true in every case, so every row passes unless a subclass overrides OnValidate.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Utils.Scripting;

using AlneDex.Mvc.Community.App.Models;

namespace AlneDex.Mvc.Community.App.Models.Generated 
{ 
    [Serializable]
    public abstract class GetPublishedPAASupplierInCurrentYearQueryResultSetModelValidatorGenerated : NodeValidator<GetPublishedPAASupplierInCurrentYearQueryResultSetModel>
    {
        protected override bool OnValidate(GetPublishedPAASupplierInCurrentYearQueryResultSetModel node)
        {
            bool result = true;
            return result;
        }
    } 
} 
