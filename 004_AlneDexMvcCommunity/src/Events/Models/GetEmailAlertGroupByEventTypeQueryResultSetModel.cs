/*
 * Supplies the concrete classes for the result row of the email alert group by event type query.
 * These are the model, its value node wrapper, its collection, its value node collection and its
 * validator, each derived from its abstract counterpart in the Generated namespace. Only
 * constructors that call the base are added, so the Id, UsesSenderSkin and Code nodes, dirty
 * tracking and validation all come from generated code. Creating the model runs the generated
 * constructor, which builds the three nodes and creates an instance of the validator declared
 * below.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Tags;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Base;

using AlneDex.Mvc.Community.Events.Models.Generated;

namespace AlneDex.Mvc.Community.Events.Models

{
    #region GetEmailAlertGroupByEventTypeQueryResultSetModel
    
    /// <summary>
    /// The generated validator and the generated wrapper bases take this row type as their type
    /// argument.
    /// </summary>
    [Serializable]
    public class GetEmailAlertGroupByEventTypeQueryResultSetModel : GetEmailAlertGroupByEventTypeQueryResultSetModelGenerated
    {
		#region Constructors
	
		/// <summary>
		/// The body is empty; :base() has already built all three nodes and set the validator
		/// before it runs.
		/// </summary>
		public GetEmailAlertGroupByEventTypeQueryResultSetModel()
			:base()
		{
		}
	
		#endregion

    }
    
    /// <summary>
    /// A class for a data model of a simple value type (GetEmailAlertGroupByEventTypeQueryResultSetModel)
    /// </summary>
    [Serializable]
    public class GetEmailAlertGroupByEventTypeQueryResultSetModelValueNode : GetEmailAlertGroupByEventTypeQueryResultSetModelValueNodeGenerated
    {
        public GetEmailAlertGroupByEventTypeQueryResultSetModelValueNode()
            : base()
        {
            
        }

        /// <summary>
        /// The row is forwarded through the generated base to MVCModelValueNodeBase, with no null
        /// check here.
        /// </summary>
        public GetEmailAlertGroupByEventTypeQueryResultSetModelValueNode(GetEmailAlertGroupByEventTypeQueryResultSetModel value)
        : base(value)
        {
        }
    }

	/// <summary>
    /// A class for a collection model of GetEmailAlertGroupByEventTypeQueryResultSetModel
    /// </summary>
    [Serializable]
    public class GetEmailAlertGroupByEventTypeQueryResultSetModelCollection : GetEmailAlertGroupByEventTypeQueryResultSetModelCollectionGenerated
    {
		#region Constructors
        
        /// <summary>
        /// The collection has no members of its own, so its behaviour is that of NodeBase with this
        /// row type.
        /// </summary>
        public GetEmailAlertGroupByEventTypeQueryResultSetModelCollection()
			:base()
		{
		}
	
		#endregion
    }
    
    /// <summary>
    /// A class for a data model of a collection of GetEmailAlertGroupByEventTypeQueryResultSetModelValueNode simple value nodes
    /// </summary>
	[Serializable]
    public class GetEmailAlertGroupByEventTypeQueryResultSetModelValueNodeCollectionValueNode : GetEmailAlertGroupByEventTypeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {    
		#region Constructors
	
		/// <summary>
		/// This constructor only forwards to MVCModelValueNodeCollectionBase, which is typed on the
		/// wrapper and row classes above.
		/// </summary>
		public GetEmailAlertGroupByEventTypeQueryResultSetModelValueNodeCollectionValueNode()
			:base()
		{
		}
	
		#endregion
    }

    #region GetEmailAlertGroupByEventTypeQueryResultSetModelValidator

    /// <summary>
    /// The inherited OnValidate returns true for any row; an override added in this class would
    /// take its place.
    /// </summary>
    [Serializable]
    public class GetEmailAlertGroupByEventTypeQueryResultSetModelValidator : GetEmailAlertGroupByEventTypeQueryResultSetModelValidatorGenerated
    {
        #region Constructors

        /// <summary>
        /// The generated model constructor creates one instance of this validator per row, so
        /// validators are not shared between rows.
        /// </summary>
        public GetEmailAlertGroupByEventTypeQueryResultSetModelValidator()
            : base()
        {

        }

        #endregion
    }
    #endregion

    #endregion
}
