/*
 * Concrete value node wrapping one company-code-and-symbol result-set model; it adds no state and
 * only forwards constructors.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModelValueNode : GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModelValueNodeGenerated
    {
        public GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModelValueNode() : base() { }
        /// <summary>
        /// Hands the model through the generated constructor to MVCModelValueNodeBase, which
        /// receives it.
        /// </summary>
        public GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModelValueNode(GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModel value) : base(value) { }
    }
}
