/*
 * Concrete collection of search-parameters value nodes; it adds only a parameterless constructor
 * to the generated base.
 */
namespace AlneDex.Mvc.Community.Operations.Models {
    using System;
    using AlneDex.Mvc.Community.Operations.Models.Generated;
    
    
    [Serializable()]
    public class OperationTypeSearchQueryParametersModelValueNodeCollectionValueNode : OperationTypeSearchQueryParametersModelValueNodeCollectionValueNodeGenerated {
        
        public OperationTypeSearchQueryParametersModelValueNodeCollectionValueNode() {
        }
    }
}
