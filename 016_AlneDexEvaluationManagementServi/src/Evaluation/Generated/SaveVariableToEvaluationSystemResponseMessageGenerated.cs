/*
 * Reply to a single variable save, with a success flag, an error message and the saved variable as
 * message body members; with no declared constructor it gets only the implicit public
 * parameterless one.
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
	public class SaveVariableToEvaluationSystemResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// False until set, so a response that is built but never filled reports failure; the three
		/// members are set independently of each other.
		/// </summary>
		private bool _success;
		private string _errorMessage;
		private MathFunctionVariableDataContract _variable;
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
		public MathFunctionVariableDataContract Variable
		{
			get { return _variable; }
			set {  _variable = value; }
		}

		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
		    get { return _extensionDataField; }
		    set { _extensionDataField = value; }
		}
    }
}
