/*
 * Supplies the validation hook for the previous-version result model: OnValidate sets flag to
 * true, runs no checks and returns it, so every node passes this override.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.App.Models.Generated
{   
    [Serializable()]
    public abstract class GetSupplierAPPPreviousVersionListQueryResultSetModelValidatorGenerated : NodeValidator<GetSupplierAPPPreviousVersionListQueryResultSetModel>
    {
        protected override bool OnValidate(GetSupplierAPPPreviousVersionListQueryResultSetModel node)
        {
            var flag = true;

			
                        return flag;
        }
    }
}
