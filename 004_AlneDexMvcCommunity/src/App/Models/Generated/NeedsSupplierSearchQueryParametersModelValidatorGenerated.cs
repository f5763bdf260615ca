/*
 * Provides the validation hook for search parameters: OnValidate returns a flag that starts true
 * and is never changed, so this override rejects no parameter value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.App.Models.Generated
{   
    [Serializable()]
    public abstract class NeedsSupplierSearchQueryParametersModelValidatorGenerated : NodeValidator<NeedsSupplierSearchQueryParametersModel>
    {
        protected override bool OnValidate(NeedsSupplierSearchQueryParametersModel node)
        {
            var flag = true;

			
                        return flag;
        }
    }
}
