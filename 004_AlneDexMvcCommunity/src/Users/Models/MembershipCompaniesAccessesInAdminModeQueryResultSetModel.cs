/*
 * Concrete counterparts of the generated admin-mode companies-accesses result row types. Each only
 * inherits, so the three company nodes, dirty tracking and validation come from the generated
 * bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class MembershipCompaniesAccessesInAdminModeQueryResultSetModel: MembershipCompaniesAccessesInAdminModeQueryResultSetModelGenerated
	{
		/// <summary>
		/// Calls the generated constructor, which creates the code, name and active-flag nodes
		/// before setting the validator.
		/// </summary>
		public MembershipCompaniesAccessesInAdminModeQueryResultSetModel():base()
		{ }
	}

	[Serializable]
	public class MembershipCompaniesAccessesInAdminModeQueryResultSetModelValueNode : MembershipCompaniesAccessesInAdminModeQueryResultSetModelValueNodeGenerated
	{
		public MembershipCompaniesAccessesInAdminModeQueryResultSetModelValueNode():base() { }
		public MembershipCompaniesAccessesInAdminModeQueryResultSetModelValueNode(MembershipCompaniesAccessesInAdminModeQueryResultSetModel value):base(value) { }
	}

	[Serializable]
	public class MembershipCompaniesAccessesInAdminModeQueryResultSetModelCollection : MembershipCompaniesAccessesInAdminModeQueryResultSetModelCollectionGenerated
	{ }

	/// <summary>
	/// Concrete element collection type pairing the row value node with the row model; it has no
	/// members.
	/// </summary>
	[Serializable]
	public class MembershipCompaniesAccessesInAdminModeQueryResultSetModelValueNodeCollectionValueNode: MembershipCompaniesAccessesInAdminModeQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{ }
	
	/// <summary>
	/// Instantiated by the generated model constructor; it inherits an OnValidate that returns true
	/// for every row.
	/// </summary>
	[Serializable]
	public class MembershipCompaniesAccessesInAdminModeQueryResultSetModelValidator: MembershipCompaniesAccessesInAdminModeQueryResultSetModelValidatorGenerated
	{ }
}
