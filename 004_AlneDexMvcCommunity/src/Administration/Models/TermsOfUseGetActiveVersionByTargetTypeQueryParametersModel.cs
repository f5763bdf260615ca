/*
 * Supplies the concrete, empty subclasses for the generated by-target-type parameter types: the
 * model with its TargetType and GetAuditFields nodes, its value node, the two collections and the
 * validator.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
	using System;
	using AlneDex.Mvc.Community.Administration.Models.Generated;

	[Serializable]
	public class TermsOfUseGetActiveVersionByTargetTypeQueryParametersModel : TermsOfUseGetActiveVersionByTargetTypeQueryParametersModelGenerated
	{
	}
	[Serializable]
	public class TermsOfUseGetActiveVersionByTargetTypeQueryParametersModelValueNode : TermsOfUseGetActiveVersionByTargetTypeQueryParametersModelValueNodeGenerated
	{
		public TermsOfUseGetActiveVersionByTargetTypeQueryParametersModelValueNode()
			: base()
		{
		}

		public TermsOfUseGetActiveVersionByTargetTypeQueryParametersModelValueNode(TermsOfUseGetActiveVersionByTargetTypeQueryParametersModel value)
			: base(value)
		{
		}
	}

	[Serializable]
	public class TermsOfUseGetActiveVersionByTargetTypeQueryParametersModelCollection : TermsOfUseGetActiveVersionByTargetTypeQueryParametersModelCollectionGenerated
	{
	}

	[Serializable]
	public class TermsOfUseGetActiveVersionByTargetTypeQueryParametersModelValueNodeCollectionValueNode : TermsOfUseGetActiveVersionByTargetTypeQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
	}

	[Serializable]
	public class TermsOfUseGetActiveVersionByTargetTypeQueryParametersModelValidator : TermsOfUseGetActiveVersionByTargetTypeQueryParametersModelValidatorGenerated
	{
	}
}
