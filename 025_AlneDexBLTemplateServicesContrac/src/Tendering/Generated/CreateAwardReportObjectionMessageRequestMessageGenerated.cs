/*
 * Generated body of the request that creates an award-report objection message. Nine message body
 * members identify the parties and documents involved: buyer PPI, request, procedure reference,
 * award, PPI, opportunity, procedure description, message side and document reference. The
 * constructors forward an IRequestCaller or RequestMessageInfo to RequestMessageDataContract and
 * leave every field unset, so a caller fills them in afterwards.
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
	    	public class CreateAwardReportObjectionMessageRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		#region constructors
		/// <summary>
		/// Runs the base's parameterless constructor implicitly; only derived types can call it.
		/// </summary>
		protected CreateAwardReportObjectionMessageRequestMessageGenerated() { }

		public CreateAwardReportObjectionMessageRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public CreateAwardReportObjectionMessageRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion
		
		#region backing fields
		/// <summary>
		/// All identifiers in this message are plain strings; none is parsed or checked here, so a
		/// malformed value passes through unchanged.
		/// </summary>
		private string _buyerPPIUniqueIdentifier;
		/// <summary>
		/// Null until assigned, like every string field in this class.
		/// </summary>
		private string _requestUniqueIdentifier;
		/// <summary>
		/// A reference string, kept apart from the unique identifiers above and below.
		/// </summary>
		private string _procedureReference;
		/// <summary>
		/// Set independently of the other identifiers; the class does not check that they belong
		/// together.
		/// </summary>
		private string _awardUniqueIdentifier;
		/// <summary>
		/// Separate from BuyerPPIUniqueIdentifier; the class sets neither and does not compare
		/// them.
		/// </summary>
		private string _pPIUniqueIdentifier;
		/// <summary>
		/// Null unless set; the class imposes no order for filling the fields.
		/// </summary>
		private string _opportunityUniqueIdentifier;
		/// <summary>
		/// The member name is used as spelled; renaming it would change the body part's name in the
		/// message.
		/// </summary>
		private string _procedureDescrition;
		/// <summary>
		/// Nullable, so a sender can leave the origin side unset as null instead of being forced to
		/// pick a value of the value type.
		/// </summary>
		private Nullable<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract> _messageSide;
		/// <summary>
		/// Last body member; a string reference, null by default.
		/// </summary>
		private string _documentRefID;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
				[System.ServiceModel.MessageBodyMember]
		public string BuyerPPIUniqueIdentifier
		{
			get { return _buyerPPIUniqueIdentifier; }
									set { _buyerPPIUniqueIdentifier = value; }
					}
				[System.ServiceModel.MessageBodyMember]
		public string RequestUniqueIdentifier
		{
			get { return _requestUniqueIdentifier; }
									set { _requestUniqueIdentifier = value; }
					}
				[System.ServiceModel.MessageBodyMember]
		public string ProcedureReference
		{
			get { return _procedureReference; }
									set { _procedureReference = value; }
					}
				[System.ServiceModel.MessageBodyMember]
		public string AwardUniqueIdentifier
		{
			get { return _awardUniqueIdentifier; }
									set { _awardUniqueIdentifier = value; }
					}
				[System.ServiceModel.MessageBodyMember]
		public string PPIUniqueIdentifier
		{
			get { return _pPIUniqueIdentifier; }
									set { _pPIUniqueIdentifier = value; }
					}
				[System.ServiceModel.MessageBodyMember]
		public string OpportunityUniqueIdentifier
		{
			get { return _opportunityUniqueIdentifier; }
									set { _opportunityUniqueIdentifier = value; }
					}
				[System.ServiceModel.MessageBodyMember]
		public string ProcedureDescrition
		{
			get { return _procedureDescrition; }
									set { _procedureDescrition = value; }
					}
				[System.ServiceModel.MessageBodyMember]
		public Nullable<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract> MessageSide
		{
			get { return _messageSide; }
									set { _messageSide = value; }
					}
				[System.ServiceModel.MessageBodyMember]
		public string DocumentRefID
		{
			get { return _documentRefID; }
									set { _documentRefID = value; }
					}
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	
	}
}
