/*
 * Concrete validator that each result row creates. It adds nothing, so the inherited OnValidate
 * accepts every row.
 */
namespace AlneDex.Mvc.Community.Operations.Models {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community.Operations.Models.Generated;
    
    
    [Serializable()]
    public class OperationTypeSearchQueryResultSetModelValidator : OperationTypeSearchQueryResultSetModelValidatorGenerated {
        
        public OperationTypeSearchQueryResultSetModelValidator() {
        }
    }
}
