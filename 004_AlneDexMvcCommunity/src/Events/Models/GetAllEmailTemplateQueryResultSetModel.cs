/*
 * Supplies the concrete classes for the email template result row: the model, its value node
 * wrapper, its collection, its value node collection and its validator. Each one derives from the
 * matching abstract class in the Generated namespace. None of them adds behaviour beyond
 * constructors that call the base, so fields, dirty tracking and validation all come from those
 * bases. Constructing the model runs the generated constructor, which builds the Id and Name nodes
 * and creates an instance of the validator declared at the end of this file.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Tags;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Base;

using AlneDex.Mvc.Community.Events.Models.Generated;

namespace AlneDex.Mvc.Community.Events.Models

{
    #region GetAllEmailTemplateQueryResultSetModel
    
    /// <summary>
    /// The generated validator and the generated wrapper bases are typed on this class, so this is
    /// the row type they accept.
    /// </summary>
    [Serializable]
    public class GetAllEmailTemplateQueryResultSetModel : GetAllEmailTemplateQueryResultSetModelGenerated
    {
		#region Constructors
	
		/// <summary>
		/// The body is empty; :base() runs the generated constructor first, so Id, Name and
		/// Validator are already set when this returns.
		/// </summary>
		public GetAllEmailTemplateQueryResultSetModel()
			:base()
		{
		}
	
		#endregion

    }
    
    /// <summary>
    /// A class for a data model of a simple value type (GetAllEmailTemplateQueryResultSetModel)
    /// </summary>
    [Serializable]
    public class GetAllEmailTemplateQueryResultSetModelValueNode : GetAllEmailTemplateQueryResultSetModelValueNodeGenerated
    {
        public GetAllEmailTemplateQueryResultSetModelValueNode()
            : base()
        {
            
        }

        /// <summary>
        /// The row is passed through the generated base to MVCModelValueNodeBase, and no null check
        /// is made here.
        /// </summary>
        public GetAllEmailTemplateQueryResultSetModelValueNode(GetAllEmailTemplateQueryResultSetModel value)
        : base(value)
        {
        }
    }

	/// <summary>
    /// A class for a collection model of GetAllEmailTemplateQueryResultSetModel
    /// </summary>
    [Serializable]
    public class GetAllEmailTemplateQueryResultSetModelCollection : GetAllEmailTemplateQueryResultSetModelCollectionGenerated
    {
		#region Constructors
        
        /// <summary>
        /// The collection adds no members, so all of its behaviour comes from NodeBase with this
        /// row type.
        /// </summary>
        public GetAllEmailTemplateQueryResultSetModelCollection()
			:base()
		{
		}
	
		#endregion
    }
    
    /// <summary>
    /// A class for a data model of a collection of GetAllEmailTemplateQueryResultSetModelValueNode simple value nodes
    /// </summary>
	[Serializable]
    public class GetAllEmailTemplateQueryResultSetModelValueNodeCollectionValueNode : GetAllEmailTemplateQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {    
		#region Constructors
	
		/// <summary>
		/// This constructor only forwards to MVCModelValueNodeCollectionBase, which is typed on the
		/// wrapper and row classes above.
		/// </summary>
		public GetAllEmailTemplateQueryResultSetModelValueNodeCollectionValueNode()
			:base()
		{
		}
	
		#endregion
    }

    #region GetAllEmailTemplateQueryResultSetModelValidator

    /// <summary>
    /// OnValidate is inherited unchanged, so it returns true. Overriding OnValidate in this class
    /// would replace the generated version.
    /// </summary>
    [Serializable]
    public class GetAllEmailTemplateQueryResultSetModelValidator : GetAllEmailTemplateQueryResultSetModelValidatorGenerated
    {
        #region Constructors

        /// <summary>
        /// The generated model constructor calls this constructor with new, so each row gets its
        /// own validator instance.
        /// </summary>
        public GetAllEmailTemplateQueryResultSetModelValidator()
            : base()
        {

        }

        #endregion
    }
    #endregion

    #endregion
}
