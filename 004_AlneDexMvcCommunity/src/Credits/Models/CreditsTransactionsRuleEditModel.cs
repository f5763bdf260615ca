namespace AlneDex.Mvc.Community.Credits.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using AlneDex.Mvc.Community.Credits.Models.Generated;

	/// <summary>
	/// Represents a custom model of type <b>CreditsTransactionsRuleEditModel</b>
	/// <para>
	/// This file belongs to presentation (MVC) layer of AlneDex.Services.Community
	/// </para>
	/// </summary>
	[Serializable()]
	public class CreditsTransactionsRuleEditModel: CreditsTransactionsRuleEditModelGenerated
	{
		#region Constructors

		/// <summary>
		/// Passes both nullable arguments through unchanged; null values get their defaults in the
		/// base getters.
		/// </summary>
		public CreditsTransactionsRuleEditModel(CreditsTransactionsRuleEditInitActionEnum? initAction, CreditsTransactionsRuleEditPerspectiveEnum? perspective)
			:base(initAction, perspective){}
		#endregion
	}
	
	/// <summary>
	/// Value Node designed to hold <b>CreditsTransactionsRuleEditModel</b>
	/// </summary>
	[Serializable()]
	public class CreditsTransactionsRuleEditModelValueNode: CreditsTransactionsRuleEditModelValueNodeGenerated 
	{ 
		#region Constructors
		
		/// <summary>
		/// Creates a value node with no model assigned.
		/// </summary>
		public CreditsTransactionsRuleEditModelValueNode() : base() {}
		
		/// <summary>
		/// Wraps an existing edit model, passed on to the base value node unchanged.
		/// </summary>
		public CreditsTransactionsRuleEditModelValueNode(CreditsTransactionsRuleEditModel value) : base(value) {}
		#endregion
	}
	
	/// <summary>
	/// Collection designed to hold <b>CreditsTransactionsRuleEditModel</b>
	/// </summary>
	[Serializable()]
	public class CreditsTransactionsRuleEditModelCollection: CreditsTransactionsRuleEditModelCollectionGenerated {
	}
	
	/// <summary>
	/// Collection of value nodes with type <b>CreditsTransactionsRuleEditModel</b>
	/// </summary>
	[Serializable()]
	public class CreditsTransactionsRuleEditModelValueNodeCollectionValueNode: CreditsTransactionsRuleEditModelValueNodeCollectionValueNodeGenerated {
	}
	
	/// <summary>
	/// Validator for <b>CreditsTransactionsRuleEditModel</b>
	/// </summary>
	[Serializable()]
	public class CreditsTransactionsRuleEditModelValidator : CreditsTransactionsRuleEditModelValidatorGenerated
	{
	}
}
