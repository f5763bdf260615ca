namespace AlneDex.Mvc.Community.Credits.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using AlneDex.Mvc.Community.Credits.Models.Generated;

	/// <summary>
	/// Represents a custom model of type <b>CreditsTransactionsRuleDisplayModel</b>
	/// <para>
	/// This file belongs to presentation (MVC) layer of AlneDex.Services.Community
	/// </para>
	/// </summary>
	[Serializable()]
	public class CreditsTransactionsRuleDisplayModel: CreditsTransactionsRuleDisplayModelGenerated
	{
		#region Constructors

		/// <summary>
		/// Passes both nullable arguments through unchanged; null values get their defaults in the
		/// base getters.
		/// </summary>
		public CreditsTransactionsRuleDisplayModel(CreditsTransactionsRuleDisplayInitActionEnum? initAction, CreditsTransactionsRuleDisplayPerspectiveEnum? initPerspective)
			:base(initAction, initPerspective){}
		#endregion
	}
	
	/// <summary>
	/// Value Node designed to hold <b>CreditsTransactionsRuleDisplayModel</b>
	/// </summary>
	[Serializable()]
	public class CreditsTransactionsRuleDisplayModelValueNode: CreditsTransactionsRuleDisplayModelValueNodeGenerated 
	{ 
		#region Constructors
		
		/// <summary>
		/// Creates a value node with no model assigned.
		/// </summary>
		public CreditsTransactionsRuleDisplayModelValueNode() : base() {}
		
		/// <summary>
		/// Wraps an existing display model, passed on to the base value node unchanged.
		/// </summary>
		public CreditsTransactionsRuleDisplayModelValueNode(CreditsTransactionsRuleDisplayModel value) : base(value) {}
		#endregion
	}
	
	/// <summary>
	/// Collection designed to hold <b>CreditsTransactionsRuleDisplayModel</b>
	/// </summary>
	[Serializable()]
	public class CreditsTransactionsRuleDisplayModelCollection: CreditsTransactionsRuleDisplayModelCollectionGenerated {
	}
	
	/// <summary>
	/// Collection of value nodes with type <b>CreditsTransactionsRuleDisplayModel</b>
	/// </summary>
	[Serializable()]
	public class CreditsTransactionsRuleDisplayModelValueNodeCollectionValueNode: CreditsTransactionsRuleDisplayModelValueNodeCollectionValueNodeGenerated {
	}
	
	/// <summary>
	/// Validator for <b>CreditsTransactionsRuleDisplayModel</b>
	/// </summary>
	[Serializable()]
	public class CreditsTransactionsRuleDisplayModelValidator : CreditsTransactionsRuleDisplayModelValidatorGenerated
	{
	}
}
