/*
 * Defines the concrete comparative evaluation management types: the management model, a value node
 * holding one model, a collection, a collection value node and a validator. None of them adds
 * members; each forwards its constructors to the matching base in the Generated namespace. As a
 * result, the search, paging and folder child nodes, dirty tracking and default handling all live
 * in ComparativeEvaluationManagementModelGenerated.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Grid.Models ;
using AlneDex.Mvc.Marketplace.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{	
    [Serializable]
    public class ComparativeEvaluationManagementModel: Generated.ComparativeEvaluationManagementModelGenerated
    {
        /// <summary>
        /// Callers may pass null for both arguments: through the base properties, a null initAction
        /// reads back as Index and a null initPerspective reads back as Default.
        /// </summary>
        public ComparativeEvaluationManagementModel(
            ComparativeEvaluationManagementInitActionEnum? initAction,
            ComparativeEvaluationManagementPerspectiveEnum? initPerspective)
            :
            base(initAction, initPerspective)
        {
        }
    }
    
    [Serializable]
    public class ComparativeEvaluationManagementModelValueNode: Generated.ComparativeEvaluationManagementModelValueNodeGenerated
    {
        public ComparativeEvaluationManagementModelValueNode()
            : base()
        {
        } 
        
        public ComparativeEvaluationManagementModelValueNode(ComparativeEvaluationManagementModel value)
            : base(value)
        {
        }   
    }
    
    [Serializable]
    public class ComparativeEvaluationManagementModelCollection: Generated.ComparativeEvaluationManagementModelCollectionGenerated
    {
        public ComparativeEvaluationManagementModelCollection()
            : base()
        {
        } 
    }
    
    [Serializable]
    public class ComparativeEvaluationManagementModelValueNodeCollectionValueNode : Generated.ComparativeEvaluationManagementModelValueNodeCollectionValueNodeGenerated
    {
        public ComparativeEvaluationManagementModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }
    
    /// <summary>
    /// The management model's base constructor assigns an instance of this class as its Validator,
    /// and the OnValidate it inherits returns true.
    /// </summary>
    [Serializable]
    public class ComparativeEvaluationManagementModelValidator: Generated.ComparativeEvaluationManagementModelValidatorGenerated
    {
        public ComparativeEvaluationManagementModelValidator()
            : base()
        {
        }
    }
}
