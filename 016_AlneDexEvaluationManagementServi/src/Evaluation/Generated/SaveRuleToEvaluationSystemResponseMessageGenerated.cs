/*
 * Reply to a single tie-breaking rule save: a success flag, an error message and the rule, each a
 * message body member over a private field, with only the implicit public parameterless
 * constructor.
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
	public class SaveRuleToEvaluationSystemResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// A bool field defaults to false, so a response whose flag is never set reports failure;
		/// nothing here ties it to ErrorMessage or TieBreakingRule.
		/// </summary>
		private bool _success;
		private string _errorMessage;
		private TieBreakingRuleDataContract _tieBreakingRule;
		[NonSerialized] 
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[MessageBodyMember]
		public bool Success
		{
			get { return _success; }
			set {  _success = value; }
		}

		[MessageBodyMember]
		public string ErrorMessage
		{
			get { return _errorMessage; }
			set {  _errorMessage = value; }
		}

		[MessageBodyMember]
		public TieBreakingRuleDataContract TieBreakingRule
		{
			get { return _tieBreakingRule; }
			set {  _tieBreakingRule = value; }
		}

		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
		    get { return _extensionDataField; }
		    set { _extensionDataField = value; }
		}
    }
}
