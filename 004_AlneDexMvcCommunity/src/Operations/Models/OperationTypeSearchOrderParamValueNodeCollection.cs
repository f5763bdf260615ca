/*
 * Collection of order-parameter value nodes whose values are the nullable enum, so an entry may
 * hold no ordering; it adds only a parameterless constructor.
 */
namespace AlneDex.Mvc.Community.Operations.Models {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Operations;
    
    
    [Serializable()]
    public class OperationTypeSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<OperationTypeSearchOrderParamValueNode, OperationTypeSearchOrderParamDataContract?> {
        
        public OperationTypeSearchOrderParamValueNodeCollection() {
        }
    }
}
