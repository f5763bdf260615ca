/*
 * Base validator for SpreadsheetModel. OnValidate starts with a true result, checks nothing and
 * returns it, so every model node passes this validator's own rule regardless of its field values.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.MvcLib.STS;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.Collections;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class SpreadsheetModelValidatorGenerated : NodeValidator<SpreadsheetModel>
    {
        protected override bool OnValidate(SpreadsheetModel node)
        {
            bool response = true;

            

            return response;
        }
    }
}
