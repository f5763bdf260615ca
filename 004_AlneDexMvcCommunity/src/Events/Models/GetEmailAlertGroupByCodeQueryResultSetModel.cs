/*
 * Supplies the concrete classes for the email alert group result row keyed by code. These are the
 * model, its value node wrapper, its collection, its value node collection and its validator, each
 * derived from its abstract counterpart in the Generated namespace. Every class adds only a
 * constructor that calls its base, so the Id and Code nodes, dirty tracking and validation all
 * come from the generated code. Creating the model runs the generated constructor, which also
 * creates one instance of the validator declared below.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Tags;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Collections;

using AlneDex.Mvc.Community.Events.Models.Generated;

namespace AlneDex.Mvc.Community.Events.Models

{
    #region GetEmailAlertGroupByCodeQueryResultSetModel
    
    /// <summary>
    /// The generated validator and the generated wrapper bases take this class as their type
    /// argument, so this is the row type they work with.
    /// </summary>
    [Serializable]
    public class GetEmailAlertGroupByCodeQueryResultSetModel : GetEmailAlertGroupByCodeQueryResultSetModelGenerated
    {
		#region Constructors
	
		/// <summary>
		/// The body is empty; :base() has already built the Id and Code nodes and assigned the
		/// validator by the time it runs.
		/// </summary>
		public GetEmailAlertGroupByCodeQueryResultSetModel()
			:base()
		{
		}
	
		#endregion

    }
    
    /// <summary>
    /// A class for a data model of a simple value type (GetEmailAlertGroupByCodeQueryResultSetModel)
    /// </summary>
    [Serializable]
    public class GetEmailAlertGroupByCodeQueryResultSetModelValueNode : GetEmailAlertGroupByCodeQueryResultSetModelValueNodeGenerated
    {
        public GetEmailAlertGroupByCodeQueryResultSetModelValueNode()
            : base()
        {
            
        }

        /// <summary>
        /// The row is forwarded to the generated base and on to MVCModelValueNodeBase, with no null
        /// check here.
        /// </summary>
        public GetEmailAlertGroupByCodeQueryResultSetModelValueNode(GetEmailAlertGroupByCodeQueryResultSetModel value)
        : base(value)
        {
        }
    }

	/// <summary>
    /// A class for a collection model of GetEmailAlertGroupByCodeQueryResultSetModel
    /// </summary>
    [Serializable]
    public class GetEmailAlertGroupByCodeQueryResultSetModelCollection : GetEmailAlertGroupByCodeQueryResultSetModelCollectionGenerated
    {
		#region Constructors
        
        /// <summary>
        /// The collection has no members of its own, so it relies entirely on NodeBase with this
        /// row type.
        /// </summary>
        public GetEmailAlertGroupByCodeQueryResultSetModelCollection()
			:base()
		{
		}
	
		#endregion
    }
    
    /// <summary>
    /// A class for a data model of a collection of GetEmailAlertGroupByCodeQueryResultSetModelValueNode simple value nodes
    /// </summary>
	[Serializable]
    public class GetEmailAlertGroupByCodeQueryResultSetModelValueNodeCollectionValueNode : GetEmailAlertGroupByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {    
		#region Constructors
	
		/// <summary>
		/// This constructor only forwards to MVCModelValueNodeCollectionBase, which is typed on the
		/// wrapper and row classes above.
		/// </summary>
		public GetEmailAlertGroupByCodeQueryResultSetModelValueNodeCollectionValueNode()
			:base()
		{
		}
	
		#endregion
    }

    #region GetEmailAlertGroupByCodeQueryResultSetModelValidator

    /// <summary>
    /// OnValidate is inherited as is and returns true; an override placed in this class would
    /// replace it for every row.
    /// </summary>
    [Serializable]
    public class GetEmailAlertGroupByCodeQueryResultSetModelValidator : GetEmailAlertGroupByCodeQueryResultSetModelValidatorGenerated
    {
        #region Constructors

        /// <summary>
        /// The generated model constructor creates a new instance per row, so validators are not
        /// shared between rows.
        /// </summary>
        public GetEmailAlertGroupByCodeQueryResultSetModelValidator()
            : base()
        {

        }

        #endregion
    }
    #endregion

    #endregion
}
