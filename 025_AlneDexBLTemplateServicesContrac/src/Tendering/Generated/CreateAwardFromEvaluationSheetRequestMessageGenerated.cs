/*
 * Generated body of the request to create an award from an evaluation sheet. The current step, the
 * evaluation sheet and the award document's unique name travel as message body members. The
 * constructors forward to RequestMessageDataContract and leave all three null; ExtensionData meets
 * IExtensibleDataObject.
 */
using Fenlalio.CommonLibrary.Common;
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Validation;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract]
	    	public class CreateAwardFromEvaluationSheetRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		#region constructors
		/// <summary>
		/// Implicitly calls the base's parameterless constructor; only derived types can invoke it.
		/// </summary>
		protected CreateAwardFromEvaluationSheetRequestMessageGenerated() { }

		public CreateAwardFromEvaluationSheetRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public CreateAwardFromEvaluationSheetRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion
		
		#region backing fields
		/// <summary>
		/// Same StepMetaDataDataContract type as the CurrentStep in the comparative-map and
		/// procedure-request award requests.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
		/// <summary>
		/// Held by reference; the getter returns the same instance the caller assigned.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationSheetDataContract _evaluationSheet;
		/// <summary>
		/// Null until set; no validation of the name happens in this class.
		/// </summary>
		private string _awardDocUniqueName;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
				[System.ServiceModel.MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
		{
			get { return _currentStep; }
									set { _currentStep = value; }
					}
				[System.ServiceModel.MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationSheetDataContract EvaluationSheet
		{
			get { return _evaluationSheet; }
									set { _evaluationSheet = value; }
					}
				[System.ServiceModel.MessageBodyMember]
		public string AwardDocUniqueName
		{
			get { return _awardDocUniqueName; }
									set { _awardDocUniqueName = value; }
					}
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	
	}
}
