/*
 * Provides the concrete classes for the responsible-user result: the model, its value-node wrapper
 * and two collection types. They only inherit their abstract Generated bases, where the five
 * string nodes, dirty tracking and validator setup are defined.
 */
using System; 
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes; 
using Fenlalio.CommonLibrary.MvcLib.Bundling; 
using Fenlalio.CommonLibrary.MvcLib.Models; 
using Fenlalio.CommonLibrary.MvcLib.Utils;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// Serializable is repeated here because derived classes do not inherit the attribute.
	/// </summary>
	[Serializable]
	public class GetCompanyResponsibleUserQueryResultSetModel : GetCompanyResponsibleUserQueryResultSetModelGenerated
	{
	}

	[Serializable]
	public class GetCompanyResponsibleUserQueryResultSetModelValueNode : GetCompanyResponsibleUserQueryResultSetModelValueNodeGenerated
	{
		public GetCompanyResponsibleUserQueryResultSetModelValueNode() {}
		/// <summary>
		/// Forwards the model to the base unchanged.
		/// </summary>
		public GetCompanyResponsibleUserQueryResultSetModelValueNode(GetCompanyResponsibleUserQueryResultSetModel value) : base(value) { }
	}

	[Serializable]
	public class GetCompanyResponsibleUserQueryResultSetModelCollection : GetCompanyResponsibleUserQueryResultSetModelCollectionGenerated
	{
	}

	[Serializable]
	public class GetCompanyResponsibleUserQueryResultSetModelValueNodeCollectionValueNode : GetCompanyResponsibleUserQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	}
}
