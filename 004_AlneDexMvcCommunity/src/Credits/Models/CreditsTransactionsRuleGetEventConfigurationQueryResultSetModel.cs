namespace AlneDex.Mvc.Community.Credits.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using AlneDex.Mvc.Community.Credits.Models.Generated;

	/// <summary>
	/// Represents a custom model of type <b>CreditsTransactionsRuleGetEventConfigurationQueryResultSetModel</b>
	/// <para>
	/// This file belongs to presentation (MVC) layer of AlneDex.Services.Community
	/// </para>
	/// </summary>
	[Serializable()]
	public class CreditsTransactionsRuleGetEventConfigurationQueryResultSetModel: CreditsTransactionsRuleGetEventConfigurationQueryResultSetModelGenerated
	{
		#region Constructors
		#endregion
	}
	
	/// <summary>
	/// Value Node designed to hold <b>CreditsTransactionsRuleGetEventConfigurationQueryResultSetModel</b>
	/// </summary>
	[Serializable()]
	public class CreditsTransactionsRuleGetEventConfigurationQueryResultSetModelValueNode: CreditsTransactionsRuleGetEventConfigurationQueryResultSetModelValueNodeGenerated 
	{ 
		#region Constructors
		
		/// <summary>
		/// Creates a value node with no result row assigned.
		/// </summary>
		public CreditsTransactionsRuleGetEventConfigurationQueryResultSetModelValueNode() : base() {}
		
		/// <summary>
		/// Wraps an existing result row, passed on to the base value node unchanged.
		/// </summary>
		public CreditsTransactionsRuleGetEventConfigurationQueryResultSetModelValueNode(CreditsTransactionsRuleGetEventConfigurationQueryResultSetModel value) : base(value) {}
		#endregion
	}
	
	/// <summary>
	/// Collection designed to hold <b>CreditsTransactionsRuleGetEventConfigurationQueryResultSetModel</b>
	/// </summary>
	[Serializable()]
	public class CreditsTransactionsRuleGetEventConfigurationQueryResultSetModelCollection: CreditsTransactionsRuleGetEventConfigurationQueryResultSetModelCollectionGenerated {
	}
	
	/// <summary>
	/// Collection of value nodes with type <b>CreditsTransactionsRuleGetEventConfigurationQueryResultSetModel</b>
	/// </summary>
	[Serializable()]
	public class CreditsTransactionsRuleGetEventConfigurationQueryResultSetModelValueNodeCollectionValueNode: CreditsTransactionsRuleGetEventConfigurationQueryResultSetModelValueNodeCollectionValueNodeGenerated {
	}
	
	/// <summary>
	/// Validator for <b>CreditsTransactionsRuleGetEventConfigurationQueryResultSetModel</b>
	/// </summary>
	[Serializable()]
	public class CreditsTransactionsRuleGetEventConfigurationQueryResultSetModelValidator : CreditsTransactionsRuleGetEventConfigurationQueryResultSetModelValidatorGenerated
	{
	}
}
