/*
 * Provides the concrete, empty subclasses that make the generated exists-query parameter types
 * instantiable: the model, its value node, the collection, the collection value node and the
 * validator.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
	using System;
	using AlneDex.Mvc.Community.Administration.Models.Generated;

	[Serializable]
	public class TermsOfUseExistsQueryParametersModel : TermsOfUseExistsQueryParametersModelGenerated
	{
	}
	[Serializable]
	public class TermsOfUseExistsQueryParametersModelValueNode : TermsOfUseExistsQueryParametersModelValueNodeGenerated
	{
		public TermsOfUseExistsQueryParametersModelValueNode()
			: base()
		{
		}

		/// <summary>
		/// Hands the model to the generated base constructor, which forwards it to
		/// MVCModelValueNodeBase.
		/// </summary>
		public TermsOfUseExistsQueryParametersModelValueNode(TermsOfUseExistsQueryParametersModel value)
			: base(value)
		{
		}
	}

	[Serializable]
	public class TermsOfUseExistsQueryParametersModelCollection : TermsOfUseExistsQueryParametersModelCollectionGenerated
	{
	}

	[Serializable]
	public class TermsOfUseExistsQueryParametersModelValueNodeCollectionValueNode : TermsOfUseExistsQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
	}

	[Serializable]
	public class TermsOfUseExistsQueryParametersModelValidator : TermsOfUseExistsQueryParametersModelValidatorGenerated
	{
	}
}
