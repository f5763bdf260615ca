/*
 * Concrete model types for the evaluation system bulk action screen, each a thin subclass of an
 * abstract base in the Generated namespace that holds the state and logic. The model, its
 * value-node wrapper, the two collection types and the validator declare only constructors. Code
 * added here therefore extends the generated bases without editing them, and anything overridden
 * here takes effect for every caller that goes through these concrete types.
 */
using System;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated;

using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts.Evaluation;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models
{
    [Serializable]
    public class EvaluationSystemManagementBulkActionModel : EvaluationSystemManagementBulkActionModelGenerated
    {
        
        /// <summary>
        /// Passes both nullable values through unchanged. A null action later reads back as
        /// Activate and a null perspective as Default, through the base class properties.
        /// </summary>
        public EvaluationSystemManagementBulkActionModel(EvaluationSystemManagementBulkActionInitActionEnum? initAction, EvaluationSystemManagementBulkActionPerspectiveEnum? initPerspective) : base(initAction,initPerspective)
        {
            
        }
    }
    
    [Serializable]
    public class EvaluationSystemManagementBulkActionModelValueNode : EvaluationSystemManagementBulkActionModelValueNodeGenerated
    {
        
        public EvaluationSystemManagementBulkActionModelValueNode()
        {
        }
        
        /// <summary>
        /// Wraps an existing model instance. The parameterless overload above leaves the wrapped
        /// value to whatever the base class sets.
        /// </summary>
        public EvaluationSystemManagementBulkActionModelValueNode(EvaluationSystemManagementBulkActionModel value) : base(value)
        {
        }
    }
    
    [Serializable]
    public class EvaluationSystemManagementBulkActionModelCollection : EvaluationSystemManagementBulkActionModelCollectionGenerated
    {
        
        public EvaluationSystemManagementBulkActionModelCollection()
        {
        }
    }
    
    [Serializable]
    
    public class EvaluationSystemManagementBulkActionModelValueNodeCollectionValueNode : EvaluationSystemManagementBulkActionModelValueNodeCollectionValueNodeGenerated
    {
        
        public EvaluationSystemManagementBulkActionModelValueNodeCollectionValueNode()
        {
        }
    }
    
    /// <summary>
    /// Adds no rules of its own, so validation behaves exactly as the generated base does until
    /// OnValidate is overridden here.
    /// </summary>
    [Serializable]
    public class EvaluationSystemManagementBulkActionModelValidator : EvaluationSystemManagementBulkActionModelValidatorGenerated
    {
        
        public EvaluationSystemManagementBulkActionModelValidator()
        {
        }
    }
}
