/*
 * Provides the concrete, instantiable registration-confirmation classes: the model, its value-node
 * wrapper, a collection and a collection of value nodes. Each inherits from its abstract
 * counterpart in the Generated namespace and adds no behaviour, so all state and logic live in
 * those bases.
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
	/// SerializableAttribute is not inherited, so it must be repeated on every concrete class for
	/// that type to be serializable.
	/// </summary>
	[Serializable]
	public class GetCompanyRegistrationConfirmationQueryResultSetModel : GetCompanyRegistrationConfirmationQueryResultSetModelGenerated
	{
	}

	[Serializable]
	public class GetCompanyRegistrationConfirmationQueryResultSetModelValueNode : GetCompanyRegistrationConfirmationQueryResultSetModelValueNodeGenerated
	{
		public GetCompanyRegistrationConfirmationQueryResultSetModelValueNode() {}
		/// <summary>
		/// Forwards the model unchanged; the parameterless form leaves the base to start without
		/// one.
		/// </summary>
		public GetCompanyRegistrationConfirmationQueryResultSetModelValueNode(GetCompanyRegistrationConfirmationQueryResultSetModel value) : base(value) { }
	}

	[Serializable]
	public class GetCompanyRegistrationConfirmationQueryResultSetModelCollection : GetCompanyRegistrationConfirmationQueryResultSetModelCollectionGenerated
	{
	}

	[Serializable]
	public class GetCompanyRegistrationConfirmationQueryResultSetModelValueNodeCollectionValueNode : GetCompanyRegistrationConfirmationQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	}
}
