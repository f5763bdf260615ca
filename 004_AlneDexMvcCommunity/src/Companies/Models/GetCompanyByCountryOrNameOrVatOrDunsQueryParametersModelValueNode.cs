/*
 * Makes the search parameters value node concrete. It repeats both generated constructors so the
 * node can be built empty or around an existing
 * GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModel.
 */
#pragma warning disable

using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using CommonTypes = Fenlalio.CommonLibrary.Common.CommonTypes;

namespace AlneDex.Mvc.Community.Companies.Models
{
     
    [Serializable]
     
    public partial class GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModelValueNode : Generated.GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Forwards to the generated parameterless constructor.
        /// </summary>
        public GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModelValueNode() : base() {}
        /// <summary>
        /// Hands the model unchanged through the generated constructor to MVCModelValueNodeBase.
        /// </summary>
        public GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModelValueNode(GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModel value) : base(value) {}
    }
}
