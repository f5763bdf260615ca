/*
 * Concrete validator for UID-list parameters; the inherited OnValidate returns true without
 * reading UIDList, so even an empty list passes it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class GetUnitOfMeasurementItemsByUIDListQueryParametersModelValidator : GetUnitOfMeasurementItemsByUIDListQueryParametersModelValidatorGenerated
    {
        public GetUnitOfMeasurementItemsByUIDListQueryParametersModelValidator() : base() { }
    }
}
