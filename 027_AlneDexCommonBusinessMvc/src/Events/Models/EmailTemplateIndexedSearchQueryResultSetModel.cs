using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Security;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Events.Models {

	/// <summary>
    /// Strongly-typed Implementation of EmailTemplateIndexedSearchQueryResultSetModel.  You can add your
    /// own code or metadata properties to this implementation which will not be overwritten during
	/// code regeneration.
	/// </summary>
    [Serializable()]
	public class EmailTemplateIndexedSearchQueryResultSetModel : EmailTemplateIndexedSearchQueryResultSetModelGenerated 
	{
        /// <summary>
        /// Child nodes are created in the generated base, so none is null after construction.
        /// </summary>
        public EmailTemplateIndexedSearchQueryResultSetModel() : base()
        {
        }
    }
	
	/// <summary>
    /// A Complex ValueNode Implementation of EmailTemplateIndexedSearchQueryResultSetModel used for 1:1
    /// relationships.  You can add your own code or metadata properties to this implementation which will not 
    /// be overwritten during code regeneration.
    /// </summary>
	[Serializable()]
	public class EmailTemplateIndexedSearchQueryResultSetModelValueNode : EmailTemplateIndexedSearchQueryResultSetModelValueNodeGenerated 
	{
		/// <summary>
		/// The parameterless form leaves the node without a wrapped row until one is assigned.
		/// </summary>
		public EmailTemplateIndexedSearchQueryResultSetModelValueNode() : base()
		{
		}
		
		/// <summary>
		/// Wraps an existing result row so it can be nested as a 1:1 child.
		/// </summary>
		public EmailTemplateIndexedSearchQueryResultSetModelValueNode(EmailTemplateIndexedSearchQueryResultSetModel value) : base (value)
		{
		}
	}

    /// <summary>
    /// This is the Strongly-typed Collection implementation for use with 1:N Structural relationships.
    /// </summary>
    [Serializable()]
    public class EmailTemplateIndexedSearchQueryResultSetModelCollection : EmailTemplateIndexedSearchQueryResultSetModelCollectionGenerated 
    {
        /// <summary>
        /// Starts with zero rows, as the generated base constructor does.
        /// </summary>
        public EmailTemplateIndexedSearchQueryResultSetModelCollection() : base()
        {
        }
    }
	
    /// <summary>
    /// This is the ValueNodeCollection implementation for use with 1:N Structural relationships.
    /// </summary>
	[Serializable()]
    public class EmailTemplateIndexedSearchQueryResultSetModelValueNodeCollectionValueNode : EmailTemplateIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated 
    {
		/// <summary>
		/// Starts with zero value nodes, as the generated base constructor does.
		/// </summary>
		public EmailTemplateIndexedSearchQueryResultSetModelValueNodeCollectionValueNode() : base()
		{
		}
	}

	/// <summary>
    /// Strongly-typed Validator Implementation of EmailTemplateIndexedSearchQueryResultSetModelValidator.  You can add your
    /// own code or metadata properties to this implementation which will not be overwritten during
	/// code regeneration.
	/// </summary>
    [Serializable()]
	public class EmailTemplateIndexedSearchQueryResultSetModelValidator : EmailTemplateIndexedSearchQueryResultSetModelValidatorGenerated
	{
		/// <summary>
		/// No rules are added, so validation always succeeds through the generated OnValidate.
		/// </summary>
		public EmailTemplateIndexedSearchQueryResultSetModelValidator() : base()
        {
        }
    }
}
