/*
 * Holds what is needed to create a general message from a buyer dossier work area. It carries the
 * BuyerPPI and Dossier strings, company and user codes including a signing user code, an
 * attachments switch and a procedure link. It also carries a list of recipient companies, an
 * optional recipient group and the active request identifier. Each MessageBodyMember property is
 * sent as a separate body part. The class itself performs no checks, so it does not decide which
 * fields must be filled.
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
	public class BuyerDossierWorkAreaCreateGeneralMessageRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		
		private string _buyerPPI;
		
		private string _dossier;
		
		private string _companyCode;
		
		private string _userCode;
		
		private string _signedByUserCode;
		
		/// <summary>
		/// False by default, so attachments stay off unless a caller sets the flag.
		/// </summary>
		private bool _enableAttachments;
		
		private string _procedureLink;
		
		private CustomListDataContract<string> _companiesRecipients;
		
		/// <summary>
		/// Nullable requires MessageRecipientsGroupDataContract to be a value type. Null here means
		/// no group was given, so a reader should test HasValue before reading Value.
		/// </summary>
		private System.Nullable<MessageRecipientsGroupDataContract> _messageRecipientGroup;
		
		private string _activeRequestUniqueIdentifier;
		
		/// <summary>
		/// The short NonSerialized form keeps the extension data out of serializers that honour the
		/// attribute.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected so that empty instances come only from derived types or serialization.
		/// </summary>
		protected BuyerDossierWorkAreaCreateGeneralMessageRequestMessageGenerated() : 
				base()
		{
		}
		
		public BuyerDossierWorkAreaCreateGeneralMessageRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public BuyerDossierWorkAreaCreateGeneralMessageRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string BuyerPPI
		{
			get
			{
				return this._buyerPPI;
			}
			set
			{
				this._buyerPPI = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string Dossier
		{
			get
			{
				return this._dossier;
			}
			set
			{
				this._dossier = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string CompanyCode
		{
			get
			{
				return this._companyCode;
			}
			set
			{
				this._companyCode = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string UserCode
		{
			get
			{
				return this._userCode;
			}
			set
			{
				this._userCode = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string SignedByUserCode
		{
			get
			{
				return this._signedByUserCode;
			}
			set
			{
				this._signedByUserCode = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public bool EnableAttachments
		{
			get
			{
				return this._enableAttachments;
			}
			set
			{
				// Skips the assignment when the flag already equals value; the final state is
				// identical either way.
				if ((this._enableAttachments.Equals(value) != true))
				{
					this._enableAttachments = value;
				}
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string ProcedureLink
		{
			get
			{
				return this._procedureLink;
			}
			set
			{
				this._procedureLink = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public CustomListDataContract<string> CompaniesRecipients
		{
			get
			{
				return this._companiesRecipients;
			}
			set
			{
				this._companiesRecipients = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<MessageRecipientsGroupDataContract> MessageRecipientGroup
		{
			get
			{
				return this._messageRecipientGroup;
			}
			set
			{
				this._messageRecipientGroup = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string ActiveRequestUniqueIdentifier
		{
			get
			{
				return this._activeRequestUniqueIdentifier;
			}
			set
			{
				this._activeRequestUniqueIdentifier = value;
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
