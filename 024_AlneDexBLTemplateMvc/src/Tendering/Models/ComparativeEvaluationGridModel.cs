/*
 * Defines the concrete comparative evaluation grid types: the grid model, a value node around one
 * grid model, a collection, a collection value node and a validator. Each type only forwards its
 * constructors to the matching base in the Generated namespace. The child nodes, dirty tracking
 * and defaults therefore all come from ComparativeEvaluationGridModelGenerated, and the validator
 * that base creates is an instance of the class declared here.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{	
    [Serializable]
    public class ComparativeEvaluationGridModel: Generated.ComparativeEvaluationGridModelGenerated
    {
        /// <summary>
        /// Through the base properties, a null initAction makes InitAction read as View, and a null
        /// initPerspective makes CurrentPerspective read as Default.
        /// </summary>
        public ComparativeEvaluationGridModel(
            ComparativeEvaluationGridInitActionEnum? initAction,
            ComparativeEvaluationGridPerspectiveEnum? initPerspective)
            :
            base(initAction, initPerspective)
        {
        }
    }
    
    [Serializable]
    public class ComparativeEvaluationGridModelValueNode: Generated.ComparativeEvaluationGridModelValueNodeGenerated
    {
        public ComparativeEvaluationGridModelValueNode()
            : base()
        {
        } 
        
        public ComparativeEvaluationGridModelValueNode(ComparativeEvaluationGridModel value)
            : base(value)
        {
        }   
    }
    
    [Serializable]
    public class ComparativeEvaluationGridModelCollection: Generated.ComparativeEvaluationGridModelCollectionGenerated
    {
        public ComparativeEvaluationGridModelCollection()
            : base()
        {
        } 
    }
    
    [Serializable]
    public class ComparativeEvaluationGridModelValueNodeCollectionValueNode : Generated.ComparativeEvaluationGridModelValueNodeCollectionValueNodeGenerated
    {
        public ComparativeEvaluationGridModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }
    
    /// <summary>
    /// The grid model's base constructor creates one of these as its Validator, and its checks come
    /// from ComparativeEvaluationGridModelValidatorGenerated.
    /// </summary>
    [Serializable]
    public class ComparativeEvaluationGridModelValidator: Generated.ComparativeEvaluationGridModelValidatorGenerated
    {
        public ComparativeEvaluationGridModelValidator()
            : base()
        {
        }
    }
}
