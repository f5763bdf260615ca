/*
 * Provides the concrete classes for the company-responsible-user-by-code result: the model, its
 * value-node wrapper and two collection types. Each only inherits from its abstract Generated
 * counterpart. Creating the model therefore runs the base constructor, which registers the three
 * string nodes and installs the validator.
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
	/// Repeats Serializable because the attribute is not inherited from the abstract base.
	/// </summary>
	[Serializable]
	public class GetCompanyResponsibleUserByCompanyCodeQueryResultSetModel : GetCompanyResponsibleUserByCompanyCodeQueryResultSetModelGenerated
	{
	}

	[Serializable]
	public class GetCompanyResponsibleUserByCompanyCodeQueryResultSetModelValueNode : GetCompanyResponsibleUserByCompanyCodeQueryResultSetModelValueNodeGenerated
	{
		public GetCompanyResponsibleUserByCompanyCodeQueryResultSetModelValueNode() {}
		/// <summary>
		/// Passes the model straight through to the Generated base constructor.
		/// </summary>
		public GetCompanyResponsibleUserByCompanyCodeQueryResultSetModelValueNode(GetCompanyResponsibleUserByCompanyCodeQueryResultSetModel value) : base(value) { }
	}

	[Serializable]
	public class GetCompanyResponsibleUserByCompanyCodeQueryResultSetModelCollection : GetCompanyResponsibleUserByCompanyCodeQueryResultSetModelCollectionGenerated
	{
	}

	[Serializable]
	public class GetCompanyResponsibleUserByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode : GetCompanyResponsibleUserByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	}
}
