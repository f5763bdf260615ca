/*
 * Concrete value node that wraps a unit-of-measurement query parameters model; both of its
 * constructors forward straight to the generated base.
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
    public class GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNode:
    AlneDex.Mvc.Community.SupportData.Models.Generated.GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated
    {
        public GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNode()
            : base()
        { 
        }
        /// <summary>
        /// Passes the supplied model to the generated base, which hands it to
        /// MVCModelValueNodeBase; the overload above passes no model at all.
        /// </summary>
        public GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNode(GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel value) :
            base(value)
        { 
        }
    }
}
