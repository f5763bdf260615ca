using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Security;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Events.Models {

	/// <summary>
    /// Strongly-typed Implementation of EmailTemplateGetHtmlCodeByIdQueryResultSetModel.  You can add your
    /// own code or metadata properties to this implementation which will not be overwritten during
	/// code regeneration.
	/// </summary>
    [Serializable()]
	public class EmailTemplateGetHtmlCodeByIdQueryResultSetModel : EmailTemplateGetHtmlCodeByIdQueryResultSetModelGenerated 
	{
        /// <summary>
        /// Delegates fully to the generated base, so any node setup belongs in that base rather
        /// than here.
        /// </summary>
        public EmailTemplateGetHtmlCodeByIdQueryResultSetModel() : base()
        {
        }
    }
	
	/// <summary>
    /// A Complex ValueNode Implementation of EmailTemplateGetHtmlCodeByIdQueryResultSetModel used for 1:1
    /// relationships.  You can add your own code or metadata properties to this implementation which will not 
    /// be overwritten during code regeneration.
    /// </summary>
	[Serializable()]
	public class EmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNode : EmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNodeGenerated 
	{
		/// <summary>
		/// The parameterless form leaves the node without a wrapped model until a value is assigned
		/// through the base class.
		/// </summary>
		public EmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNode() : base()
		{
		}
		
		/// <summary>
		/// Wraps an existing model through the base constructor so the same instance can sit inside
		/// a parent tree as a 1:1 child.
		/// </summary>
		public EmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNode(EmailTemplateGetHtmlCodeByIdQueryResultSetModel value) : base (value)
		{
		}
	}

    /// <summary>
    /// This is the Strongly-typed Collection implementation for use with 1:N Structural relationships.
    /// </summary>
    [Serializable()]
    public class EmailTemplateGetHtmlCodeByIdQueryResultSetModelCollection : EmailTemplateGetHtmlCodeByIdQueryResultSetModelCollectionGenerated 
    {
        /// <summary>
        /// Starts with zero elements, as the generated base constructor does.
        /// </summary>
        public EmailTemplateGetHtmlCodeByIdQueryResultSetModelCollection() : base()
        {
        }
    }
	
    /// <summary>
    /// This is the ValueNodeCollection implementation for use with 1:N Structural relationships.
    /// </summary>
	[Serializable()]
    public class EmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNodeCollectionValueNode : EmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNodeCollectionValueNodeGenerated 
    {
		/// <summary>
		/// Starts with zero value nodes, as the generated base constructor does.
		/// </summary>
		public EmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNodeCollectionValueNode() : base()
		{
		}
	}

	/// <summary>
    /// Strongly-typed Validator Implementation of EmailTemplateGetHtmlCodeByIdQueryResultSetModelValidator.  You can add your
    /// own code or metadata properties to this implementation which will not be overwritten during
	/// code regeneration.
	/// </summary>
    [Serializable()]
	public class EmailTemplateGetHtmlCodeByIdQueryResultSetModelValidator : EmailTemplateGetHtmlCodeByIdQueryResultSetModelValidatorGenerated
	{
		/// <summary>
		/// No rules are added, so validation always succeeds through the generated OnValidate.
		/// </summary>
		public EmailTemplateGetHtmlCodeByIdQueryResultSetModelValidator() : base()
        {
        }
    }
}
