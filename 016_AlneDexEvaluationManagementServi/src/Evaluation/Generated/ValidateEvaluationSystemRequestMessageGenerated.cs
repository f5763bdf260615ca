/*
 * Request message for validating an evaluation system: the system plus lists of variables, scales
 * and criteria, each a message body member over a private field. The two public constructors
 * forward a caller or request info to RequestMessageDataContract. The caller then sets the
 * properties, and none of them checks or copies its value.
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
	public class ValidateEvaluationSystemRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
	{
		private EvaluationSystemDataContract _evalSystem;
		private CustomListDataContract<MathFunctionVariableDataContract> _variables;
		private CustomListDataContract<RelativeEvaluationScaleDataContract> _scales;
		private CustomListDataContract<EvaluationCriteriaDataContract> _criterias;
		/// <summary>
		/// Kept out of formatter serialization; only the ExtensionData property reads or writes it.
		/// </summary>
		[NonSerialized] 
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, so code outside the hierarchy must supply a caller or request info.
		/// </summary>
		protected ValidateEvaluationSystemRequestMessageGenerated():base()
		{ }

		public ValidateEvaluationSystemRequestMessageGenerated([NotNull] SOA.IRequestCaller reqCaller):base(reqCaller)
		{
		}

		public ValidateEvaluationSystemRequestMessageGenerated([NotNull] SOA.RequestMessageInfo reqInfo):base(reqInfo)
		{
		}

		[MessageBodyMember]
		public EvaluationSystemDataContract EvalSystem
		{
			get { return _evalSystem; }
			set {  _evalSystem = value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<MathFunctionVariableDataContract> Variables
		{
			get { return _variables; }
			set {  _variables = value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<RelativeEvaluationScaleDataContract> Scales
		{
			get { return _scales; }
			set {  _scales = value; }
		}

		/// <summary>
		/// Unset lists stay null rather than empty, so code reading them must test for null.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<EvaluationCriteriaDataContract> Criterias
		{
			get { return _criterias; }
			set {  _criterias = value; }
		}

		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
		    get { return _extensionDataField; }
		    set { _extensionDataField = value; }
		}
    }
}
