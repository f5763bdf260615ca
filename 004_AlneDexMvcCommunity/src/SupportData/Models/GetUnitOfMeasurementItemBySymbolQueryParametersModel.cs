/*
 * Concrete parameters model whose generated base builds and registers Symbol, Language and
 * UnitOfMeasurementPackIdentifier string nodes, any of which being dirty makes the model dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class GetUnitOfMeasurementItemBySymbolQueryParametersModel : GetUnitOfMeasurementItemBySymbolQueryParametersModelGenerated
    {
        public GetUnitOfMeasurementItemBySymbolQueryParametersModel() : base() { }
    }
}
