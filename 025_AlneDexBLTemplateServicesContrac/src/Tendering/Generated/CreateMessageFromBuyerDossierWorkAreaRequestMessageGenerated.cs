/*
 * Request message contract for creating a message from a buyer dossier work area. It names the
 * PPI, buyer dossier and procedure request by identifier, gives message box, company and user
 * codes, an attachments switch, the procedure reference, description and link, and a recipients
 * group. The eleven body members are nine strings, a bool and a nullable int, stored without
 * checks. Compared with CreateMessageRequestMessageGenerated it adds a buyer-dossier identifier
 * and a single PPI, and has no message side, supplier or opportunity member.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.ServiceModel;
using System.Runtime.Serialization;
// Imports on Fenlalio.CommonDomainModel
using AlneDex.BLTemplate.Domain;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Data Contract for service CreateMessageFromBuyerDossierWorkAreaRequestMessageGenerated
	/// </summary>
	[MessageContract]
	public partial class CreateMessageFromBuyerDossierWorkAreaRequestMessageGenerated:RequestMessageDataContract,  IExtensibleDataObject
	{
		/// <summary>
		/// Property for IExtensibleDataObject; unknown members sent by a newer peer are kept here.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
		#region Private Members
		private string _pPIUniqueIdentifier;
		private string _buyerDossierUniqueIdentifier;
		private string _procedureRequestUniqueIdentifier;
		private string _messageBoxUniqueName;
		private string _companyCode;
		private string _userCode;
		/// <summary>
		/// Plain bool, so the receiver sees false unless the sender sets it.
		/// </summary>
		private bool _enableAttachments;
		private string _procedureReference;
		private string _procedureDescription;
		/// <summary>
		/// Kept as a plain string; nothing here checks its format.
		/// </summary>
		private string _procedureLink;
		/// <summary>
		/// Nullable, so null marks a group that was never set, distinct from any number including
		/// 0.
		/// </summary>
		private int? _messageRecipientsGroup;

		/// <summary>Field used to store extended property values</summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#endregion

		#region Constructors
		/// <summary>
		/// Protected, so outside code must pass caller or request information through a public
		/// constructor.
		/// </summary>
		protected CreateMessageFromBuyerDossierWorkAreaRequestMessageGenerated()
		{
		}

		public CreateMessageFromBuyerDossierWorkAreaRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public CreateMessageFromBuyerDossierWorkAreaRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion

		#region Public Accessors
		[MessageBodyMember]
		public string PPIUniqueIdentifier
		{
			get
			{
			    return _pPIUniqueIdentifier;
			}
			set
			{
                _pPIUniqueIdentifier = value;
			}
		}

		[MessageBodyMember]
		public string BuyerDossierUniqueIdentifier
		{
			get
			{
			    return _buyerDossierUniqueIdentifier;
			}
			set
			{
                _buyerDossierUniqueIdentifier = value;
			}
		}

		[MessageBodyMember]
		public string ProcedureRequestUniqueIdentifier
		{
			get
			{
			    return _procedureRequestUniqueIdentifier;
			}
			set
			{
                _procedureRequestUniqueIdentifier = value;
			}
		}

		[MessageBodyMember]
		public string MessageBoxUniqueName
		{
			get
			{
			    return _messageBoxUniqueName;
			}
			set
			{
                _messageBoxUniqueName = value;
			}
		}

		[MessageBodyMember]
		public string CompanyCode
		{
			get
			{
			    return _companyCode;
			}
			set
			{
                _companyCode = value;
			}
		}

		[MessageBodyMember]
		public string UserCode
		{
			get
			{
			    return _userCode;
			}
			set
			{
                _userCode = value;
			}
		}

		[MessageBodyMember]
		public bool EnableAttachments
		{
			get
			{
			    return _enableAttachments;
			}
			set
			{
                _enableAttachments = value;
			}
		}

		[MessageBodyMember]
		public string ProcedureReference
		{
			get
			{
			    return _procedureReference;
			}
			set
			{
                _procedureReference = value;
			}
		}

		/// <summary>
		/// Spelled ProcedureDescription here but ProcedureDescrition in
		/// CreateMessageRequestMessageGenerated, so the two messages use different element names
		/// for this value; code mapping between them must use each exact name.
		/// </summary>
		[MessageBodyMember]
		public string ProcedureDescription
		{
			get
			{
			    return _procedureDescription;
			}
			set
			{
                _procedureDescription = value;
			}
		}

		[MessageBodyMember]
		public string ProcedureLink
		{
			get
			{
			    return _procedureLink;
			}
			set
			{
                _procedureLink = value;
			}
		}

		[MessageBodyMember]
		public int? MessageRecipientsGroup
		{
			get
			{
			    return _messageRecipientsGroup;
			}
			set
			{
                _messageRecipientsGroup = value;
			}
		}
		#endregion


	}
}
