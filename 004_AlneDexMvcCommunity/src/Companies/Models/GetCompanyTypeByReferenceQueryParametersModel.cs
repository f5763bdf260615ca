/*
 * Provides the concrete classes for the company-type-by-reference query parameters: the model, its
 * value-node wrapper and two collection types. Each only inherits its abstract Generated base,
 * which creates the Reference and GetAuditFields nodes and installs the validator.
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
	/// Serializable must appear on each concrete class, since the attribute is not inherited.
	/// </summary>
	[Serializable]
	public class GetCompanyTypeByReferenceQueryParametersModel : GetCompanyTypeByReferenceQueryParametersModelGenerated
	{
	}

	[Serializable]
	public class GetCompanyTypeByReferenceQueryParametersModelValueNode : GetCompanyTypeByReferenceQueryParametersModelValueNodeGenerated
	{
		public GetCompanyTypeByReferenceQueryParametersModelValueNode() {}
		/// <summary>
		/// Passes the parameters model unchanged to the base constructor.
		/// </summary>
		public GetCompanyTypeByReferenceQueryParametersModelValueNode(GetCompanyTypeByReferenceQueryParametersModel value) : base(value) { }
	}

	[Serializable]
	public class GetCompanyTypeByReferenceQueryParametersModelCollection : GetCompanyTypeByReferenceQueryParametersModelCollectionGenerated
	{
	}

	[Serializable]
	public class GetCompanyTypeByReferenceQueryParametersModelValueNodeCollectionValueNode : GetCompanyTypeByReferenceQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
	}
}
