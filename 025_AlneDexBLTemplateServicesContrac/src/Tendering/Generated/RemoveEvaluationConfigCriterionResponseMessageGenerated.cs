#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	#region Using Directives

	using System;
	using System.Runtime.Serialization;
	using System.Diagnostics.CodeAnalysis;

	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Documents;
	using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

	using Fenlalio.CommonLibrary.SOA;


	using System.ServiceModel;

		
	using System.CodeDom.Compiler;
	
	#endregion Using Directives

	
	/// <summary>
	/// The service contract defines what operations are supported and the CLR types that are used as parameters and return values. 
	/// </summary>
	[System.ServiceModel.MessageContract]
	 public class RemoveEvaluationConfigCriterionResponseMessageGenerated 
		: ResponseMessageDataContract 
		, IExtensibleDataObject 
	{

		/// <summary>
		/// The object constructor.
		/// </summary>
		public RemoveEvaluationConfigCriterionResponseMessageGenerated()
		{
		}

		#region Properties

		/// <summary>
		/// Gets or sets the property Success of RemoveEvaluationConfigCriterionResponseMessage.
		/// 
		/// </summary>
		[MessageBodyMember]
		public bool Success
		{
			// Defaults to false, so a reply that never sets it reads as a failure.
			get { return _success; }
			set { _success = value; }
		}
		/// <summary>
		/// Gets or sets the field _success of RemoveEvaluationConfigCriterionResponseMessage.
		/// 
		/// </summary>
		 private bool _success;

		/// <summary>
		/// Gets or sets the property ResultCriteria of RemoveEvaluationConfigCriterionResponseMessage.
		/// 
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationConfigCriterionDataContract> ResultCriteria
		{
			// The criteria as they stand after the removal, returned so the caller need not fetch
			// them again; null when the service sets none.
			get { return _resultCriteria; }
			set { _resultCriteria = value; }
		}
		/// <summary>
		/// Gets or sets the field _resultCriteria of RemoveEvaluationConfigCriterionResponseMessage.
		/// 
		/// </summary>
		 private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationConfigCriterionDataContract> _resultCriteria;

		/// <summary>
		/// Gets or sets the property ChangedTieBreakingRules of RemoveEvaluationConfigCriterionResponseMessage.
		/// 
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.TieBreakingRuleDataContract> ChangedTieBreakingRules
		{
			// Tie-breaking rules changed as a side effect of removing criteria; the caller should
			// apply these as well as the remaining criteria. Null when none are reported.
			get { return _changedTieBreakingRules; }
			set { _changedTieBreakingRules = value; }
		}
		/// <summary>
		/// Gets or sets the field _changedTieBreakingRules of RemoveEvaluationConfigCriterionResponseMessage.
		/// 
		/// </summary>
		 private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.TieBreakingRuleDataContract> _changedTieBreakingRules;

		#endregion Properties

		#region IExtensibleDataObject Members

		/// <summary>
		/// Gets or sets the field _extensionData of RemoveEvaluationConfigCriterionResponseMessage.
		/// 
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			// Keeps unknown reply members across a round trip.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion IExtensibleDataObject Members
	}
}
#pragma warning restore 1591
