/*
 * Generated body of the request to create an award from a comparative map. Four message body
 * members travel with it: the current step, the comparative analysis, the award document's unique
 * name and a lot identifier. The constructors pass an IRequestCaller or RequestMessageInfo to
 * RequestMessageDataContract and leave every field null.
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
	    	public class CreateAwardFromComparativeMapRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		#region constructors
		/// <summary>
		/// No base-call clause, so the base's parameterless constructor runs implicitly; only the
		/// derived wrapper can reach this one.
		/// </summary>
		protected CreateAwardFromComparativeMapRequestMessageGenerated() { }

		public CreateAwardFromComparativeMapRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public CreateAwardFromComparativeMapRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion
		
		#region backing fields
		/// <summary>
		/// Step the caller is on; the response returns DorviFen relative to it.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
		/// <summary>
		/// Stored by reference; the getter returns the same object, so edits made after assignment
		/// show up in the message.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisDataContract _comparativeAnalysis;
		/// <summary>
		/// Null until set; no check here requires a value or a non-empty name.
		/// </summary>
		private string _awardDocUniqueName;
		/// <summary>
		/// A single string, unlike the list of lot identifiers in the asynchronous award request;
		/// only one lot can be named here.
		/// </summary>
		private string _lotIdentifier;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
				/// <summary>
				/// Each property marked MessageBodyMember is a separate part of the WCF message
				/// body; removing the attribute drops that value from the message.
				/// </summary>
				[System.ServiceModel.MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
		{
			get { return _currentStep; }
									set { _currentStep = value; }
					}
				[System.ServiceModel.MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisDataContract ComparativeAnalysis
		{
			get { return _comparativeAnalysis; }
									set { _comparativeAnalysis = value; }
					}
				[System.ServiceModel.MessageBodyMember]
		public string AwardDocUniqueName
		{
			get { return _awardDocUniqueName; }
									set { _awardDocUniqueName = value; }
					}
				[System.ServiceModel.MessageBodyMember]
		public string LotIdentifier
		{
			get { return _lotIdentifier; }
									set { _lotIdentifier = value; }
					}
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	
	}
}
