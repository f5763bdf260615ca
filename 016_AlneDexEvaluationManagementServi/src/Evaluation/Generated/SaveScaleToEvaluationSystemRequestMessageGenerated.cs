/*
 * Request message that saves a single relative evaluation scale, carried in the Scale body member
 * and set after building the message with a caller or request info, which the public constructors
 * forward to RequestMessageDataContract.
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
	public class SaveScaleToEvaluationSystemRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
	{
		private RelativeEvaluationScaleDataContract _scale;
		[NonSerialized] 
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// This protected parameterless form is reachable only from derived classes, such as the
		/// concrete request.
		/// </summary>
		protected SaveScaleToEvaluationSystemRequestMessageGenerated():base()
		{ }

		public SaveScaleToEvaluationSystemRequestMessageGenerated([NotNull] SOA.IRequestCaller reqCaller):base(reqCaller)
		{
		}

		public SaveScaleToEvaluationSystemRequestMessageGenerated([NotNull] SOA.RequestMessageInfo reqInfo):base(reqInfo)
		{
		}

		[MessageBodyMember]
		public RelativeEvaluationScaleDataContract Scale
		{
			get { return _scale; }
			// No null check or copy is made, so the assigned scale is exactly what is serialized.
			set {  _scale = value; }
		}

		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
		    get { return _extensionDataField; }
		    set { _extensionDataField = value; }
		}
    }
}
