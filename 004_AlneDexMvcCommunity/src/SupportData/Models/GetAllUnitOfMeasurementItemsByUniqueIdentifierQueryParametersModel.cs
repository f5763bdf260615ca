/*
 * Concrete unit-of-measurement query parameters model. It only chains to the generated base, whose
 * constructor creates the identifier and audit-fields nodes and attaches this model's validator.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{

    [Serializable()]
    public class GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel:AlneDex.Mvc.Community.SupportData.Models.Generated.GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelGenerated
    {
        public GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel()
            : base()
        {
        }
    }
}
