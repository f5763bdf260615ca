/*
 * Supplies the validation rule for a supplier-needs row. OnValidate never reads the node and
 * returns true in every case, so every row passes unless a subclass overrides it.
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
    public abstract class GetNeedsSupplierByAPPIdQueryResultSetModelValidatorGenerated : NodeValidator<GetNeedsSupplierByAPPIdQueryResultSetModel>
    {
        protected override bool OnValidate(GetNeedsSupplierByAPPIdQueryResultSetModel node)
        {
            bool result = true;
            return result;
        }
    } 
} 
