/*
 * Provides the concrete, empty subclasses behind the generated exists-query result types, so the
 * model, value node, collections and validator can be created.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
	using System;
	using AlneDex.Mvc.Community.Administration.Models.Generated;

	[Serializable]
	public class TermsOfUseExistsQueryResultSetModel : TermsOfUseExistsQueryResultSetModelGenerated
	{
	}
	[Serializable]
	public class TermsOfUseExistsQueryResultSetModelValueNode : TermsOfUseExistsQueryResultSetModelValueNodeGenerated
	{
		public TermsOfUseExistsQueryResultSetModelValueNode()
			: base()
		{
		}

		public TermsOfUseExistsQueryResultSetModelValueNode(TermsOfUseExistsQueryResultSetModel value)
			: base(value)
		{
		}
	}

	[Serializable]
	public class TermsOfUseExistsQueryResultSetModelCollection : TermsOfUseExistsQueryResultSetModelCollectionGenerated
	{
	}

	[Serializable]
	public class TermsOfUseExistsQueryResultSetModelValueNodeCollectionValueNode : TermsOfUseExistsQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	}

	/// <summary>
	/// The generated result-set model constructor creates this type and assigns it to Validator, so
	/// overriding OnValidate here changes how every such model is validated.
	/// </summary>
	[Serializable]
	public class TermsOfUseExistsQueryResultSetModelValidator : TermsOfUseExistsQueryResultSetModelValidatorGenerated
	{
	}
}
