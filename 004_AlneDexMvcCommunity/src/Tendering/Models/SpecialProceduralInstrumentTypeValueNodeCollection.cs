/*
 * Collection of SpecialProceduralInstrumentTypeValueNode items whose values are nullable
 * SpecialProceduralInstrumentTypeDataContract, so each entry may also hold no value. The class
 * adds nothing and takes all its behaviour from PrimitiveValueNodeCollectionBase.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Validation.Validators;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class SpecialProceduralInstrumentTypeValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<SpecialProceduralInstrumentTypeValueNode, Nullable<SpecialProceduralInstrumentTypeDataContract>>
    {
    }
}
