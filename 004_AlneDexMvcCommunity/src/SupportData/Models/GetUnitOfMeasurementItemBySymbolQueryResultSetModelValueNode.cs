/*
 * Concrete value node wrapping one symbol result-set model; it only forwards its two constructors
 * to the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class GetUnitOfMeasurementItemBySymbolQueryResultSetModelValueNode : GetUnitOfMeasurementItemBySymbolQueryResultSetModelValueNodeGenerated
    {
        public GetUnitOfMeasurementItemBySymbolQueryResultSetModelValueNode() : base() { }
        /// <summary>
        /// Passes the model on unchanged to MVCModelValueNodeBase through the generated
        /// constructor.
        /// </summary>
        public GetUnitOfMeasurementItemBySymbolQueryResultSetModelValueNode(GetUnitOfMeasurementItemBySymbolQueryResultSetModel value) : base(value) { }
    }
}
