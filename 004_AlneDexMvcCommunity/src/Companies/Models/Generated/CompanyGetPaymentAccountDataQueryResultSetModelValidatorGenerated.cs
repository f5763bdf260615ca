/*
 * Accepts every record of this model: ok starts true and is returned unchanged. OnValidate
 * therefore returns true for any node, null included, because the node parameter is never read.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// CompanyGetPaymentAccountDataQueryResultSetModelValidatorGenerated
    /// </summary>
    [Serializable()]
    public abstract partial class CompanyGetPaymentAccountDataQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<CompanyGetPaymentAccountDataQueryResultSetModel>
    {
        /// <summary>
        /// OnValidate
        /// </summary>
        protected override bool OnValidate(CompanyGetPaymentAccountDataQueryResultSetModel node)
        {
            var ok = true;

            return ok;
        }
    }
}
