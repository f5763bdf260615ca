/*
 * Supplies the validation hook for the search parameters model. OnValidate enforces no rule, so
 * any combination of the four values passes, including all empty.
 */
#pragma warning disable

using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.Common;

using CommonTypes = Fenlalio.CommonLibrary.Common.CommonTypes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
     
    [Serializable]
     
    public abstract partial class GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModel>
    {
        /// <summary>
        /// The node parameter is never read, so the result does not depend on it, even when it is
        /// null.
        /// </summary>
        protected override bool OnValidate(GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModel node)
        {
            // The result starts and stays true, so this method always returns success.
            bool result = true;
            return result;
        }
    }
}
