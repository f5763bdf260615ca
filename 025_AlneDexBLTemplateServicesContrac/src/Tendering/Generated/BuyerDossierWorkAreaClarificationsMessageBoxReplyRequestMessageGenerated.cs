/*
 * Describes a reply sent from a buyer dossier's clarifications message box. It names the dossier
 * and the procedure request by unique identifier and carries subject and body text. It also
 * carries a list of MessageRecipientDataContract entries as original recipients, a list of long
 * reply message ids and a message questions flag. Each property marked MessageBodyMember becomes
 * its own part of the WCF message body. The base RequestMessageDataContract takes the caller or
 * request info passed to the public constructors.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.CodeDom.Compiler;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Messages;
	
	
	[System.ServiceModel.MessageContractAttribute()]
	public class BuyerDossierWorkAreaClarificationsMessageBoxReplyRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		
		private string _buyerDossierUniqueIdentifier;
		
		private string _procedureRequestUniqueIdentifier;
		
		private string _messageBody;
		
		private string _messageSubject;
		
		/// <summary>
		/// The recipient entries use MessageRecipientDataContract from the shared messages
		/// contracts namespace, which is why this file has the extra using directive.
		/// </summary>
		private CustomListDataContract<MessageRecipientDataContract> _originalRecipients;
		
		private CustomListDataContract<long> _replyMessagesIds;
		
		private bool _messageQuestionsEnabled;
		
		/// <summary>
		/// The fully qualified NonSerializedAttribute has the same effect as the short
		/// NonSerialized form used in the other files.
		/// </summary>
		[global::System.NonSerializedAttribute()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected so that only derived message types and serialization can build an instance
		/// without caller details.
		/// </summary>
		protected BuyerDossierWorkAreaClarificationsMessageBoxReplyRequestMessageGenerated() : 
				base()
		{
		}
		
		public BuyerDossierWorkAreaClarificationsMessageBoxReplyRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public BuyerDossierWorkAreaClarificationsMessageBoxReplyRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string BuyerDossierUniqueIdentifier
		{
			get
			{
				return this._buyerDossierUniqueIdentifier;
			}
			set
			{
				this._buyerDossierUniqueIdentifier = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string ProcedureRequestUniqueIdentifier
		{
			get
			{
				return this._procedureRequestUniqueIdentifier;
			}
			set
			{
				this._procedureRequestUniqueIdentifier = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string MessageBody
		{
			get
			{
				return this._messageBody;
			}
			set
			{
				this._messageBody = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string MessageSubject
		{
			get
			{
				return this._messageSubject;
			}
			set
			{
				this._messageSubject = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public CustomListDataContract<MessageRecipientDataContract> OriginalRecipients
		{
			get
			{
				return this._originalRecipients;
			}
			set
			{
				this._originalRecipients = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public CustomListDataContract<long> ReplyMessagesIds
		{
			get
			{
				return this._replyMessagesIds;
			}
			set
			{
				this._replyMessagesIds = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public bool MessageQuestionsEnabled
		{
			get
			{
				return this._messageQuestionsEnabled;
			}
			set
			{
				// Changes the field only when the new flag differs, so the state after the call is
				// the same as after a plain assignment.
				if ((this._messageQuestionsEnabled.Equals(value) != true))
				{
					this._messageQuestionsEnabled = value;
				}
			}
		}
		
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}
