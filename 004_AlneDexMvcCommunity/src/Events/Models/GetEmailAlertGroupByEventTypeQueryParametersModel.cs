/*
 * Supplies the concrete classes for the parameters of the email alert group by event type query.
 * These are the model, its value node wrapper, its collection, its value node collection and its
 * validator, each deriving from its abstract partner in the Generated namespace. None of them adds
 * behaviour beyond constructors, so the single EventType node, dirty tracking and validation come
 * from the generated bases. Constructing the model runs the generated constructor, which builds
 * the EventType node and creates an instance of the validator declared at the end of this file.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Tags;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Base;

using AlneDex.Mvc.Community.Events.Models.Generated;

namespace AlneDex.Mvc.Community.Events.Models

{
    #region GetEmailAlertGroupByEventTypeQueryParametersModel
    
    /// <summary>
    /// This is the parameters type on which the generated validator and the generated wrapper bases
    /// are typed.
    /// </summary>
    [Serializable]
    public class GetEmailAlertGroupByEventTypeQueryParametersModel : GetEmailAlertGroupByEventTypeQueryParametersModelGenerated
    {
		#region Constructors
	
		/// <summary>
		/// The body is empty; by the time it runs, :base() has created and attached the EventType
		/// node and set the validator.
		/// </summary>
		public GetEmailAlertGroupByEventTypeQueryParametersModel()
			:base()
		{
		}
	
		#endregion

    }
    
    /// <summary>
    /// A class for a data model of a simple value type (GetEmailAlertGroupByEventTypeQueryParametersModel)
    /// </summary>
    [Serializable]
    public class GetEmailAlertGroupByEventTypeQueryParametersModelValueNode : GetEmailAlertGroupByEventTypeQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// This constructor only runs the parameterless base chain, ending at
        /// MVCModelValueNodeBase.
        /// </summary>
        public GetEmailAlertGroupByEventTypeQueryParametersModelValueNode()
            : base()
        {
            
        }

        /// <summary>
        /// The parameters model is handed down unchanged to MVCModelValueNodeBase, with no null
        /// check here.
        /// </summary>
        public GetEmailAlertGroupByEventTypeQueryParametersModelValueNode(GetEmailAlertGroupByEventTypeQueryParametersModel value)
        : base(value)
        {
        }
    }

	/// <summary>
    /// A class for a collection model of GetEmailAlertGroupByEventTypeQueryParametersModel
    /// </summary>
    [Serializable]
    public class GetEmailAlertGroupByEventTypeQueryParametersModelCollection : GetEmailAlertGroupByEventTypeQueryParametersModelCollectionGenerated
    {
		#region Constructors
        
        /// <summary>
        /// The collection adds no members, so all of its behaviour comes from NodeBase with this
        /// parameters type.
        /// </summary>
        public GetEmailAlertGroupByEventTypeQueryParametersModelCollection()
			:base()
		{
		}
	
		#endregion
    }
    
    /// <summary>
    /// A class for a data model of a collection of GetEmailAlertGroupByEventTypeQueryParametersModelValueNode simple value nodes
    /// </summary>
	[Serializable]
    public class GetEmailAlertGroupByEventTypeQueryParametersModelValueNodeCollectionValueNode : GetEmailAlertGroupByEventTypeQueryParametersModelValueNodeCollectionValueNodeGenerated
    {    
		#region Constructors
	
		/// <summary>
		/// This constructor forwards to MVCModelValueNodeCollectionBase, which is typed on the
		/// wrapper and parameters classes above.
		/// </summary>
		public GetEmailAlertGroupByEventTypeQueryParametersModelValueNodeCollectionValueNode()
			:base()
		{
		}
	
		#endregion
    }

    #region GetEmailAlertGroupByEventTypeQueryParametersModelValidator

    /// <summary>
    /// OnValidate comes unchanged from the generated base and returns true for any parameters.
    /// Overriding OnValidate here would replace it.
    /// </summary>
    [Serializable]
    public class GetEmailAlertGroupByEventTypeQueryParametersModelValidator : GetEmailAlertGroupByEventTypeQueryParametersModelValidatorGenerated
    {
        #region Constructors

        /// <summary>
        /// The generated model constructor calls this constructor with new, so each parameters
        /// model gets its own validator.
        /// </summary>
        public GetEmailAlertGroupByEventTypeQueryParametersModelValidator()
            : base()
        {

        }

        #endregion
    }
    #endregion

    #endregion
}
