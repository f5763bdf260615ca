/*
 * Concrete validator for unit-of-measurement query parameters. It adds no rules, so the generated
 * base's OnValidate applies and returns true for every node. The generated model constructor
 * creates one instance for each model.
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
    public class GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValidator:AlneDex.Mvc.Community.SupportData.Models.Generated.GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValidatorGenerated
    {
        public GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValidator()
            : base()
        {
        }
    }
}
