/*
 * Supplies the concrete, empty subclasses for the generated get-active-version parameter types, so
 * the model, its value node, the collection, the collection value node and the validator can be
 * instantiated.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
	using System;
	using AlneDex.Mvc.Community.Administration.Models.Generated;

	[Serializable]
	public class TermsOfUseGetActiveVersionQueryParametersModel : TermsOfUseGetActiveVersionQueryParametersModelGenerated
	{
	}
	[Serializable]
	public class TermsOfUseGetActiveVersionQueryParametersModelValueNode : TermsOfUseGetActiveVersionQueryParametersModelValueNodeGenerated
	{
		public TermsOfUseGetActiveVersionQueryParametersModelValueNode()
			: base()
		{
		}

		public TermsOfUseGetActiveVersionQueryParametersModelValueNode(TermsOfUseGetActiveVersionQueryParametersModel value)
			: base(value)
		{
		}
	}

	[Serializable]
	public class TermsOfUseGetActiveVersionQueryParametersModelCollection : TermsOfUseGetActiveVersionQueryParametersModelCollectionGenerated
	{
	}

	[Serializable]
	public class TermsOfUseGetActiveVersionQueryParametersModelValueNodeCollectionValueNode : TermsOfUseGetActiveVersionQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
	}

	/// <summary>
	/// The generated model constructor creates this validator for every parameters model. It
	/// inherits the check that always returns true.
	/// </summary>
	[Serializable]
	public class TermsOfUseGetActiveVersionQueryParametersModelValidator : TermsOfUseGetActiveVersionQueryParametersModelValidatorGenerated
	{
	}
}
