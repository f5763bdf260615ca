/*
 * Wraps a GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModel as an MVCModelValueNodeBase
 * value node. Both constructors only forward to the base class.
 */
#pragma warning disable

using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using CommonTypes = Fenlalio.CommonLibrary.Common.CommonTypes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
     
    [Serializable]
     
    public abstract partial class GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModel>
    {
        /// <summary>
        /// Builds the node without a model, so its value is whatever the base constructor leaves.
        /// </summary>
        public GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModelValueNodeGenerated() : base() {}
        /// <summary>
        /// Passes the given parameters model straight to the base constructor, without a null check
        /// at this level.
        /// </summary>
        public GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModelValueNodeGenerated(GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModel value) : base(value) {}
    }
}
