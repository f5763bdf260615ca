/*
 * Defines the concrete comparative evaluation edit types: the edit model, a value node that holds
 * one such model, a collection, a collection value node and a validator. Each type passes its
 * constructor arguments unchanged to its base in the Generated namespace, so tree setup and
 * validation come from those bases. Only the edit model adds state of its own: an optional
 * string-to-string dictionary that no constructor fills.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{	
    [Serializable]
    public class ComparativeEvaluationEditModel: Generated.ComparativeEvaluationEditModelGenerated
    {
    	/// <summary>
    	/// Starts null and changes only through the property, so any reader must handle a missing
    	/// dictionary.
    	/// </summary>
    	private Dictionary<string, string> _changeReplyAssessmentArgs = null;
    	
	    public Dictionary<string, string> ChangeReplyAssessmentArgs 
	    {
	        get { return _changeReplyAssessmentArgs; }
	        set { _changeReplyAssessmentArgs = value; }
	    }

        /// <summary>
        /// Both nullable arguments reach the base constructor exactly as given, null included.
        /// </summary>
        public ComparativeEvaluationEditModel(
            ComparativeEvaluationEditInitActionEnum? initAction,
            ComparativeEvaluationEditPerspectiveEnum? initPerspective)
            :
            base(initAction, initPerspective)
        {
        }
    }
    
    [Serializable]
    public class ComparativeEvaluationEditModelValueNode: Generated.ComparativeEvaluationEditModelValueNodeGenerated
    {
        public ComparativeEvaluationEditModelValueNode()
            : base()
        {
        } 
        
        /// <summary>
        /// Wraps an existing edit model by handing the instance to the base value node constructor.
        /// </summary>
        public ComparativeEvaluationEditModelValueNode(ComparativeEvaluationEditModel value)
            : base(value)
        {
        }   
    }
    
    [Serializable]
    public class ComparativeEvaluationEditModelCollection: Generated.ComparativeEvaluationEditModelCollectionGenerated
    {
        public ComparativeEvaluationEditModelCollection()
            : base()
        {
        } 
    }
    
    [Serializable]
    public class ComparativeEvaluationEditModelValueNodeCollectionValueNode : Generated.ComparativeEvaluationEditModelValueNodeCollectionValueNodeGenerated
    {
        public ComparativeEvaluationEditModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }
    
    [Serializable]
    public class ComparativeEvaluationEditModelValidator: Generated.ComparativeEvaluationEditModelValidatorGenerated
    {
        public ComparativeEvaluationEditModelValidator()
            : base()
        {
        }
    }
}
