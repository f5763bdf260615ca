/*
 * Concrete search-result row to instantiate. Its four nodes, dirty tracking and validator are set
 * up by the abstract base constructor.
 */
namespace AlneDex.Mvc.Community.Operations.Models {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using AlneDex.Mvc.Community.Operations.Models.Generated;
    
    
    [Serializable()]
    public class OperationTypeSearchQueryResultSetModel : OperationTypeSearchQueryResultSetModelGenerated {
        
        public OperationTypeSearchQueryResultSetModel() {
        }
    }
}
