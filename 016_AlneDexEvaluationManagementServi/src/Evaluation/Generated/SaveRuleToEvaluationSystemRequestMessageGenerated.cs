/*
 * Request message for saving a single tie-breaking rule: one TieBreakingRuleDataContract body
 * member, set after construction through one of the two public constructors that pass a caller or
 * request info to RequestMessageDataContract.
 */
using JetBrains.Annotations;

namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
	using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;

	using SOA = Fenlalio.CommonLibrary.SOA;

	[MessageContract]
	public class SaveRuleToEvaluationSystemRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
	{
		private TieBreakingRuleDataContract _tieBreakingRule;
		[NonSerialized] 
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, so outside callers must use a constructor that supplies a caller or request
		/// info.
		/// </summary>
		protected SaveRuleToEvaluationSystemRequestMessageGenerated():base()
		{ }

		public SaveRuleToEvaluationSystemRequestMessageGenerated([NotNull] SOA.IRequestCaller reqCaller):base(reqCaller)
		{
		}

		public SaveRuleToEvaluationSystemRequestMessageGenerated([NotNull] SOA.RequestMessageInfo reqInfo):base(reqInfo)
		{
		}

		[MessageBodyMember]
		public TieBreakingRuleDataContract TieBreakingRule
		{
			get { return _tieBreakingRule; }
			// Stores the reference as given, with no null check, so an unassigned or null rule
			// stays null in the message.
			set {  _tieBreakingRule = value; }
		}

		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
		    get { return _extensionDataField; }
		    set { _extensionDataField = value; }
		}
    }
}
