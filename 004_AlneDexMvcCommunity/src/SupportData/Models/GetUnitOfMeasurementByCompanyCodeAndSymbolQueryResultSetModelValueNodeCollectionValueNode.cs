/*
 * Concrete collection of company-code-and-symbol result-set value nodes, parameterized by the
 * value-node type and the model type; all behaviour is inherited from
 * MVCModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModelValueNodeCollectionValueNode : GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModelValueNodeCollectionValueNode() : base() { }
    }
}
