/*
 * Supplies the non-abstract types for email-content HTML result rows: the model with Id, Template,
 * BodyHTMLCode and TitleHTMLCode nodes, its value-node wrapper, its collection, its value-node
 * collection and its validator. Only the wrapper declares anything, its two constructors, so all
 * field handling, dirty tracking and validation come from the abstract bases in the Generated
 * namespace. The base model constructor creates the validator declared here, so that class must
 * keep a parameterless constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Events.Models
{
	/// <summary>
	/// EmailContent data
	/// </summary>
	[Serializable]
	public partial class GetEmailContentGetHtmlCodeByIdQueryResultSetModel : Generated.GetEmailContentGetHtmlCodeByIdQueryResultSetModelGenerated
	{
		#region Init --------------------------------------
				#endregion
	}


	/// <summary>
	/// EmailContent data
	/// </summary>
	[Serializable]
	public partial class GetEmailContentGetHtmlCodeByIdQueryResultSetModelValueNode : Generated.GetEmailContentGetHtmlCodeByIdQueryResultSetModelValueNodeGenerated
	{
		#region Init --------------------------------------
		/// <summary>
		/// The abstract base cannot be instantiated, so this parameterless form is how an empty
		/// wrapper is built.
		/// </summary>
		public GetEmailContentGetHtmlCodeByIdQueryResultSetModelValueNode()
			: base()
		{ }
		
		/// <summary>
		/// Passes the given row model unchanged through both base levels to MVCModelValueNodeBase.
		/// </summary>
		public GetEmailContentGetHtmlCodeByIdQueryResultSetModelValueNode(GetEmailContentGetHtmlCodeByIdQueryResultSetModel value)
			: base(value)
		{ }
		#endregion
	}


	/// <summary>
	/// EmailContent data
	/// </summary>
	[Serializable]
	public partial class GetEmailContentGetHtmlCodeByIdQueryResultSetModelCollection : Generated.GetEmailContentGetHtmlCodeByIdQueryResultSetModelCollectionGenerated
	{
		#region Init --------------------------------------
				#endregion
	}


	/// <summary>
	/// EmailContent data
	/// </summary>
	[Serializable]
	public partial class GetEmailContentGetHtmlCodeByIdQueryResultSetModelValueNodeCollectionValueNode : Generated.GetEmailContentGetHtmlCodeByIdQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		#region Init --------------------------------------
				#endregion
	}


	/// <summary>
	/// EmailContent data
	/// </summary>
	[Serializable]
	public partial class GetEmailContentGetHtmlCodeByIdQueryResultSetModelValidator : Generated.GetEmailContentGetHtmlCodeByIdQueryResultSetModelValidatorGenerated
	{
	}
}
