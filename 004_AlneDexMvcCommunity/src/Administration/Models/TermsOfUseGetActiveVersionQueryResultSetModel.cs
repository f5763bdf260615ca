/*
 * Supplies the concrete, empty subclasses for the generated get-active-version result types: the
 * model carrying version id, name and terms id, its value node, two collections and the validator.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
	using System;
	using AlneDex.Mvc.Community.Administration.Models.Generated;

	[Serializable]
	public class TermsOfUseGetActiveVersionQueryResultSetModel : TermsOfUseGetActiveVersionQueryResultSetModelGenerated
	{
	}
	[Serializable]
	public class TermsOfUseGetActiveVersionQueryResultSetModelValueNode : TermsOfUseGetActiveVersionQueryResultSetModelValueNodeGenerated
	{
		public TermsOfUseGetActiveVersionQueryResultSetModelValueNode()
			: base()
		{
		}

		public TermsOfUseGetActiveVersionQueryResultSetModelValueNode(TermsOfUseGetActiveVersionQueryResultSetModel value)
			: base(value)
		{
		}
	}

	[Serializable]
	public class TermsOfUseGetActiveVersionQueryResultSetModelCollection : TermsOfUseGetActiveVersionQueryResultSetModelCollectionGenerated
	{
	}

	[Serializable]
	public class TermsOfUseGetActiveVersionQueryResultSetModelValueNodeCollectionValueNode : TermsOfUseGetActiveVersionQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	}

	[Serializable]
	public class TermsOfUseGetActiveVersionQueryResultSetModelValidator : TermsOfUseGetActiveVersionQueryResultSetModelValidatorGenerated
	{
	}
}
