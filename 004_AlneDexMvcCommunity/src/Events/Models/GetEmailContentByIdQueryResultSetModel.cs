/*
 * Supplies the concrete classes for the email content result row: the model, its value node
 * wrapper, its collection, its value node collection and its validator. Each one derives from the
 * matching abstract class in the Generated namespace. None adds behaviour beyond constructors, so
 * the six content nodes, dirty tracking and validation come from the generated bases. Constructing
 * the model runs the generated constructor, which builds every node and creates an instance of the
 * validator declared at the end of this file.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Tags;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Base;

using AlneDex.Mvc.Community.Events.Models.Generated;

namespace AlneDex.Mvc.Community.Events.Models

{
    #region GetEmailContentByIdQueryResultSetModel
    
    /// <summary>
    /// This is the row type on which the generated validator and the generated wrapper bases are
    /// typed.
    /// </summary>
    [Serializable]
    public class GetEmailContentByIdQueryResultSetModel : GetEmailContentByIdQueryResultSetModelGenerated
    {
		#region Constructors
	
		/// <summary>
		/// The body is empty; :base() has already created all six nodes and assigned the validator
		/// when it runs.
		/// </summary>
		public GetEmailContentByIdQueryResultSetModel()
			:base()
		{
		}
	
		#endregion

    }
    
    /// <summary>
    /// A class for a data model of a simple value type (GetEmailContentByIdQueryResultSetModel)
    /// </summary>
    [Serializable]
    public class GetEmailContentByIdQueryResultSetModelValueNode : GetEmailContentByIdQueryResultSetModelValueNodeGenerated
    {
        public GetEmailContentByIdQueryResultSetModelValueNode()
            : base()
        {
            
        }

        /// <summary>
        /// The row is passed down unchanged to MVCModelValueNodeBase, with no null check here.
        /// </summary>
        public GetEmailContentByIdQueryResultSetModelValueNode(GetEmailContentByIdQueryResultSetModel value)
        : base(value)
        {
        }
    }

	/// <summary>
    /// A class for a collection model of GetEmailContentByIdQueryResultSetModel
    /// </summary>
    [Serializable]
    public class GetEmailContentByIdQueryResultSetModelCollection : GetEmailContentByIdQueryResultSetModelCollectionGenerated
    {
		#region Constructors
        
        /// <summary>
        /// The collection adds no members, so it relies entirely on NodeBase with this row type.
        /// </summary>
        public GetEmailContentByIdQueryResultSetModelCollection()
			:base()
		{
		}
	
		#endregion
    }
    
    /// <summary>
    /// A class for a data model of a collection of GetEmailContentByIdQueryResultSetModelValueNode simple value nodes
    /// </summary>
	[Serializable]
    public class GetEmailContentByIdQueryResultSetModelValueNodeCollectionValueNode : GetEmailContentByIdQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {    
		#region Constructors
	
		/// <summary>
		/// This constructor only forwards to MVCModelValueNodeCollectionBase, which is typed on the
		/// wrapper and row classes above.
		/// </summary>
		public GetEmailContentByIdQueryResultSetModelValueNodeCollectionValueNode()
			:base()
		{
		}
	
		#endregion
    }

    #region GetEmailContentByIdQueryResultSetModelValidator

    /// <summary>
    /// OnValidate is inherited unchanged and returns true; overriding it in this class would
    /// replace it for every content row.
    /// </summary>
    [Serializable]
    public class GetEmailContentByIdQueryResultSetModelValidator : GetEmailContentByIdQueryResultSetModelValidatorGenerated
    {
        #region Constructors

        /// <summary>
        /// The generated model constructor creates one instance of this validator per row, so no
        /// validator is shared.
        /// </summary>
        public GetEmailContentByIdQueryResultSetModelValidator()
            : base()
        {

        }

        #endregion
    }
    #endregion

    #endregion
}
