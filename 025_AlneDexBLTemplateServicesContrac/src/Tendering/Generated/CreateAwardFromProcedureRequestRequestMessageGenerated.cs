/*
 * Generated body of the request to create an award from a procedure request. The current step, the
 * request document's unique name and the award document's unique name travel as message body
 * members. The constructors pass their argument to RequestMessageDataContract and set none of the
 * fields.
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
	    	public class CreateAwardFromProcedureRequestRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		#region constructors
		/// <summary>
		/// With no base-call clause, the base's parameterless constructor runs implicitly; it is
		/// reached from the derived wrapper.
		/// </summary>
		protected CreateAwardFromProcedureRequestRequestMessageGenerated() { }

		public CreateAwardFromProcedureRequestRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public CreateAwardFromProcedureRequestRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion
		
		#region backing fields
		/// <summary>
		/// Same StepMetaDataDataContract type used as CurrentStep by the other award-creation
		/// requests.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
		/// <summary>
		/// Null until set; the class does not check that a name is present.
		/// </summary>
		private string _requestDocUniqueName;
		/// <summary>
		/// A separate string from RequestDocUniqueName; the two are not compared or linked here.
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
		public string RequestDocUniqueName
		{
			get { return _requestDocUniqueName; }
									set { _requestDocUniqueName = value; }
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
