/*
 * Concrete counterparts of the generated administrative-user search row types. Each class only
 * inherits, so all nodes, dirty tracking and the always-passing validation come from the generated
 * bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class MembershipAdministrativeUserSearchQueryResultSetModel: MembershipAdministrativeUserSearchQueryResultSetModelGenerated
	{
		public MembershipAdministrativeUserSearchQueryResultSetModel():base()
		{ }
	}

	/// <summary>
	/// Both constructors forward straight to the generated value-node base.
	/// </summary>
	[Serializable]
	public class MembershipAdministrativeUserSearchQueryResultSetModelValueNode : MembershipAdministrativeUserSearchQueryResultSetModelValueNodeGenerated
	{
		public MembershipAdministrativeUserSearchQueryResultSetModelValueNode():base() { }
		public MembershipAdministrativeUserSearchQueryResultSetModelValueNode(MembershipAdministrativeUserSearchQueryResultSetModel value):base(value) { }
	}

	/// <summary>
	/// Adds no members to the generated collection base.
	/// </summary>
	[Serializable]
	public class MembershipAdministrativeUserSearchQueryResultSetModelCollection : MembershipAdministrativeUserSearchQueryResultSetModelCollectionGenerated
	{ }

	[Serializable]
	public class MembershipAdministrativeUserSearchQueryResultSetModelValueNodeCollectionValueNode: MembershipAdministrativeUserSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{ }
	
	/// <summary>
	/// This is the type the generated model constructor instantiates as its Validator; it overrides
	/// nothing.
	/// </summary>
	[Serializable]
	public class MembershipAdministrativeUserSearchQueryResultSetModelValidator: MembershipAdministrativeUserSearchQueryResultSetModelValidatorGenerated
	{ }
}
