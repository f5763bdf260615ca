/*
 * Carries the reply to a delivery-panel submission as separate body parts: a success flag, a flag
 * for hiding an external proposal widget message, a general error text, a proposal identifier with
 * its own error text, and the display name and time tied to a reply version change. All strings
 * start null and both flags start false.
 */
using System;
using System.Runtime.Serialization;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public class SubmitDeliveryPanelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{

		private bool _success ;
		private bool _hideExternalProposalWidgetMsg ;
		private string _errorMessage ;
		/// <summary>
		/// Paired with ErrorMessageProposalErrorMsg below, but the two are set independently, so
		/// one may be filled while the other stays null.
		/// </summary>
		private string _errorMessageProposalID ;
		private string _errorMessageProposalErrorMsg ;
		private string _errorReplyVersionChangedUserDisplayName ;
		/// <summary>
		/// A non-nullable DateTime, so it is always written. A reply where the service leaves it
		/// unset still carries DateTime.MinValue here rather than an empty value.
		/// </summary>
		private DateTime _errorReplyVersionChangedDateTime ;
		[NonSerialized] private ExtensionDataObject _extensionDataField ;

		[MessageBodyMember]
		public bool Success
		{
			get { return _success; }
			set { _success = value; }
		}

		[MessageBodyMember]
		public bool HideExternalProposalWidgetMsg
		{
			get { return _hideExternalProposalWidgetMsg; }
			set { _hideExternalProposalWidgetMsg = value; }
		}

		[MessageBodyMember]
		public string ErrorMessage
		{
			get { return _errorMessage; }
			set { _errorMessage = value; }
		}

		[MessageBodyMember]
		public string ErrorMessageProposalID
		{
			get { return _errorMessageProposalID; }
			set { _errorMessageProposalID = value; }
		}

		[MessageBodyMember]
		public string ErrorMessageProposalErrorMsg
		{
			get { return _errorMessageProposalErrorMsg; }
			set { _errorMessageProposalErrorMsg = value; }
		}

		[MessageBodyMember]
		public string ErrorReplyVersionChangedUserDisplayName
		{
			get { return _errorReplyVersionChangedUserDisplayName; }
			set { _errorReplyVersionChangedUserDisplayName = value; }
		}

		[MessageBodyMember]
		public DateTime ErrorReplyVersionChangedDateTime
		{
			get { return _errorReplyVersionChangedDateTime; }
			set { _errorReplyVersionChangedDateTime = value; }
		}

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}

		public SubmitDeliveryPanelResponseMessageGenerated()
		{
		}

	}
}
