/*
 * Concrete collection of search-parameters models; it adds only a parameterless constructor to its
 * generated base.
 */
namespace AlneDex.Mvc.Community.Operations.Models {
    using System;
    using AlneDex.Mvc.Community.Operations.Models.Generated;
    
    
    [Serializable()]
    public class OperationTypeSearchQueryParametersModelCollection : OperationTypeSearchQueryParametersModelCollectionGenerated {
        
        public OperationTypeSearchQueryParametersModelCollection() {
        }
    }
}
