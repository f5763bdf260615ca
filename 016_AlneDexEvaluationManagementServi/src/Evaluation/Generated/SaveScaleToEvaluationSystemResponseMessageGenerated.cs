/*
 * Reply to a single scale save, holding a success flag, an error message and the resulting scale
 * as message body members; the class declares no constructor, so it is created empty and filled
 * through its setters.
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
	public class SaveScaleToEvaluationSystemResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Starts false, so an unfilled response reads as unsuccessful; ErrorMessage and Scale stay
		/// null until assigned.
		/// </summary>
		private bool _success;
		private string _errorMessage;
		private RelativeEvaluationScaleDataContract _scale;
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
		public RelativeEvaluationScaleDataContract Scale
		{
			get { return _scale; }
			set {  _scale = value; }
		}

		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
		    get { return _extensionDataField; }
		    set { _extensionDataField = value; }
		}
    }
}
