/*
 * Reply to a single weighting model save, holding a success flag, an error message and the model
 * as message body members, each filled through its setter on an instance made by the implicit
 * parameterless constructor.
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
	public class SaveWeightingModelToEvaluationSystemResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Starts false, and nothing here derives it from ErrorMessage, so the service must set
		/// each member itself.
		/// </summary>
		private bool _success;
		private string _errorMessage;
		private WeightingModelDataContract _weightingModel;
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
		public WeightingModelDataContract WeightingModel
		{
			get { return _weightingModel; }
			set {  _weightingModel = value; }
		}

		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
		    get { return _extensionDataField; }
		    set { _extensionDataField = value; }
		}
    }
}
