/*
 * Supplies the concrete serializable types for the rule search parameters, each adding only
 * constructors to a generated base. The generated parameters model creates
 * CreditsTransactionsRuleSearchQueryParametersModelValidator in its constructor, so this is the
 * validator class it uses.
 */
using AlneDex.Mvc.Community.Credits.Models.Generated;
namespace AlneDex.Mvc.Community.Credits.Models
{
	[System.Serializable]
	public class CreditsTransactionsRuleSearchQueryParametersModel : CreditsTransactionsRuleSearchQueryParametersModelGenerated
	{
		public CreditsTransactionsRuleSearchQueryParametersModel() : base() { }

	}
	[System.Serializable]
	public class CreditsTransactionsRuleSearchQueryParametersModelValueNode : CreditsTransactionsRuleSearchQueryParametersModelValueNodeGenerated
	{
		public CreditsTransactionsRuleSearchQueryParametersModelValueNode() : base() { }
		public CreditsTransactionsRuleSearchQueryParametersModelValueNode(CreditsTransactionsRuleSearchQueryParametersModel value) : base(value) { }

	}
	[System.Serializable]
	public class CreditsTransactionsRuleSearchQueryParametersModelCollection : CreditsTransactionsRuleSearchQueryParametersModelCollectionGenerated
	{
		public CreditsTransactionsRuleSearchQueryParametersModelCollection() : base() { }
	}
	[System.Serializable]
	public class CreditsTransactionsRuleSearchQueryParametersModelValueNodeCollectionValueNode : CreditsTransactionsRuleSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		public CreditsTransactionsRuleSearchQueryParametersModelValueNodeCollectionValueNode() : base() { }
	}
	/// <summary>
	/// Its generated OnValidate returns true for every model, so this class adds no checks until it
	/// overrides that method.
	/// </summary>
	[System.Serializable]
	public class CreditsTransactionsRuleSearchQueryParametersModelValidator : CreditsTransactionsRuleSearchQueryParametersModelValidatorGenerated
	{
		public CreditsTransactionsRuleSearchQueryParametersModelValidator() : base() { }
	}
}
