/*
 * Request message that saves one weighting model, carried in the WeightingModel body member and
 * set after construction; the public constructors forward a caller or request info to
 * RequestMessageDataContract.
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
	public class SaveWeightingModelToEvaluationSystemRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
	{
		private WeightingModelDataContract _weightingModel;
		[NonSerialized] 
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, so only derived classes can create an instance without a caller or request
		/// info.
		/// </summary>
		protected SaveWeightingModelToEvaluationSystemRequestMessageGenerated():base()
		{ }

		public SaveWeightingModelToEvaluationSystemRequestMessageGenerated([NotNull] SOA.IRequestCaller reqCaller):base(reqCaller)
		{
		}

		public SaveWeightingModelToEvaluationSystemRequestMessageGenerated([NotNull] SOA.RequestMessageInfo reqInfo):base(reqInfo)
		{
		}

		[MessageBodyMember]
		public WeightingModelDataContract WeightingModel
		{
			get { return _weightingModel; }
			// Assigns the reference directly, with no null check, so a null model stays null in
			// the message.
			set {  _weightingModel = value; }
		}

		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
		    get { return _extensionDataField; }
		    set { _extensionDataField = value; }
		}
    }
}
