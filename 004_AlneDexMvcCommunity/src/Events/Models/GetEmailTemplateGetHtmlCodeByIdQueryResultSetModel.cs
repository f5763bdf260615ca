/*
 * Supplies the non-abstract types for email-template HTML result rows: the model with Id,
 * LanguageCode and HtmlCode nodes, its value-node wrapper, its collection, its value-node
 * collection and its validator. Only the wrapper declares members, its two constructors, so node
 * handling, dirty tracking and validation come from the abstract bases in the Generated namespace.
 * The base model constructor instantiates the validator declared here, so that class must remain
 * constructible without arguments.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Events.Models
{
	/// <summary>
	/// EmailTemplate data
	/// </summary>
	[Serializable]
	public partial class GetEmailTemplateGetHtmlCodeByIdQueryResultSetModel : Generated.GetEmailTemplateGetHtmlCodeByIdQueryResultSetModelGenerated
	{
		#region Init --------------------------------------
				#endregion
	}


	/// <summary>
	/// EmailTemplate data
	/// </summary>
	[Serializable]
	public partial class GetEmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNode : Generated.GetEmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNodeGenerated
	{
		#region Init --------------------------------------
		/// <summary>
		/// The abstract base has no other route to an instance, so this parameterless form creates
		/// an empty wrapper.
		/// </summary>
		public GetEmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNode()
			: base()
		{ }
		
		/// <summary>
		/// Wraps an existing template row, passing it unchanged down to MVCModelValueNodeBase.
		/// </summary>
		public GetEmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNode(GetEmailTemplateGetHtmlCodeByIdQueryResultSetModel value)
			: base(value)
		{ }
		#endregion
	}


	/// <summary>
	/// EmailTemplate data
	/// </summary>
	[Serializable]
	public partial class GetEmailTemplateGetHtmlCodeByIdQueryResultSetModelCollection : Generated.GetEmailTemplateGetHtmlCodeByIdQueryResultSetModelCollectionGenerated
	{
		#region Init --------------------------------------
				#endregion
	}


	/// <summary>
	/// EmailTemplate data
	/// </summary>
	[Serializable]
	public partial class GetEmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNodeCollectionValueNode : Generated.GetEmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		#region Init --------------------------------------
				#endregion
	}


	/// <summary>
	/// EmailTemplate data
	/// </summary>
	[Serializable]
	public partial class GetEmailTemplateGetHtmlCodeByIdQueryResultSetModelValidator : Generated.GetEmailTemplateGetHtmlCodeByIdQueryResultSetModelValidatorGenerated
	{
	}
}
