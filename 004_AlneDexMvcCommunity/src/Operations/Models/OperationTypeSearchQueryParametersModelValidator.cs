/*
 * Concrete validator that each parameters model creates. It adds nothing, so the inherited
 * OnValidate accepts every model.
 */
namespace AlneDex.Mvc.Community.Operations.Models {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community.Operations.Models.Generated;
    
    
    [Serializable()]
    public class OperationTypeSearchQueryParametersModelValidator : OperationTypeSearchQueryParametersModelValidatorGenerated {
        
        public OperationTypeSearchQueryParametersModelValidator() {
        }
    }
}
