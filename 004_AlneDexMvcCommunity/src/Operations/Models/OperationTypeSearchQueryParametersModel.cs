/*
 * Concrete search-parameters model to instantiate. The nodes, dirty tracking and validator all
 * come from the abstract base constructor, which runs before this empty one.
 */
namespace AlneDex.Mvc.Community.Operations.Models {
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Operations;
    using AlneDex.Mvc.Community.Operations.Models.Generated;
    
    
    [Serializable()]
    public class OperationTypeSearchQueryParametersModel : OperationTypeSearchQueryParametersModelGenerated {
        
        public OperationTypeSearchQueryParametersModel() {
        }
    }
}
