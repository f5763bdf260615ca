/*
 * Provides the concrete company settings classes: the model, its value-node wrapper and two
 * collection types. Each only inherits its abstract Generated base, which holds the Code, Name and
 * LanguageCode nodes and assigns the validator.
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
	/// The attribute is repeated because SerializableAttribute is not inherited.
	/// </summary>
	[Serializable]
	public class GetCompanySettingsByCodeQueryResultSetModel : GetCompanySettingsByCodeQueryResultSetModelGenerated
	{
	}

	[Serializable]
	public class GetCompanySettingsByCodeQueryResultSetModelValueNode : GetCompanySettingsByCodeQueryResultSetModelValueNodeGenerated
	{
		public GetCompanySettingsByCodeQueryResultSetModelValueNode() {}
		/// <summary>
		/// Hands the wrapped model to the base constructor as is.
		/// </summary>
		public GetCompanySettingsByCodeQueryResultSetModelValueNode(GetCompanySettingsByCodeQueryResultSetModel value) : base(value) { }
	}

	[Serializable]
	public class GetCompanySettingsByCodeQueryResultSetModelCollection : GetCompanySettingsByCodeQueryResultSetModelCollectionGenerated
	{
	}

	[Serializable]
	public class GetCompanySettingsByCodeQueryResultSetModelValueNodeCollectionValueNode : GetCompanySettingsByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	}
}
