/*
 * Request message that saves one math function variable, carried in the Variable body member; the
 * two public constructors pass a caller or request info to RequestMessageDataContract before the
 * variable is set.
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
	public class SaveVariableToEvaluationSystemRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
	{
		private MathFunctionVariableDataContract _variable;
		/// <summary>
		/// Kept out of formatter serialization; only ExtensionData reads or writes it, and that
		/// property is not a message body member.
		/// </summary>
		[NonSerialized] 
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		protected SaveVariableToEvaluationSystemRequestMessageGenerated():base()
		{ }

		/// <summary>
		/// NotNull only guides static analysis; nothing here rejects a null caller.
		/// </summary>
		public SaveVariableToEvaluationSystemRequestMessageGenerated([NotNull] SOA.IRequestCaller reqCaller):base(reqCaller)
		{
		}

		public SaveVariableToEvaluationSystemRequestMessageGenerated([NotNull] SOA.RequestMessageInfo reqInfo):base(reqInfo)
		{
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
