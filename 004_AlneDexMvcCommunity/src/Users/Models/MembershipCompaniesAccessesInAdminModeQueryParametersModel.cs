/*
 * Concrete counterparts of the generated admin-mode companies-accesses query parameter types. They
 * add no members, so the nine filter nodes, IsDirty and validation all come from the generated
 * bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class MembershipCompaniesAccessesInAdminModeQueryParametersModel: MembershipCompaniesAccessesInAdminModeQueryParametersModelGenerated
	{
		/// <summary>
		/// Calls the generated constructor, which builds all nine nodes and sets the validator.
		/// </summary>
		public MembershipCompaniesAccessesInAdminModeQueryParametersModel():base()
		{ }
	}

	/// <summary>
	/// Both constructors forward to the generated value-node base.
	/// </summary>
	[Serializable]
	public class MembershipCompaniesAccessesInAdminModeQueryParametersModelValueNode : MembershipCompaniesAccessesInAdminModeQueryParametersModelValueNodeGenerated
	{
		public MembershipCompaniesAccessesInAdminModeQueryParametersModelValueNode():base() { }
		public MembershipCompaniesAccessesInAdminModeQueryParametersModelValueNode(MembershipCompaniesAccessesInAdminModeQueryParametersModel value):base(value) { }
	}

	[Serializable]
	public class MembershipCompaniesAccessesInAdminModeQueryParametersModelCollection : MembershipCompaniesAccessesInAdminModeQueryParametersModelCollectionGenerated
	{ }

	[Serializable]
	public class MembershipCompaniesAccessesInAdminModeQueryParametersModelValueNodeCollectionValueNode: MembershipCompaniesAccessesInAdminModeQueryParametersModelValueNodeCollectionValueNodeGenerated
	{ }
	
	/// <summary>
	/// Created by the generated model constructor; with no override, OnValidate accepts every
	/// parameter set.
	/// </summary>
	[Serializable]
	public class MembershipCompaniesAccessesInAdminModeQueryParametersModelValidator: MembershipCompaniesAccessesInAdminModeQueryParametersModelValidatorGenerated
	{ }
}
