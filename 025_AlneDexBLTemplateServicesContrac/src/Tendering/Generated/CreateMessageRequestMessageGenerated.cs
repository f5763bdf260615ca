/*
 * Request message contract for creating a message. It carries a request identifier, buyer and
 * supplier PPI strings, an optional MessageOriginSideDataContract side, an opportunity identifier,
 * the message box, company and user codes, an attachments switch, the procedure reference,
 * description and link, and a recipients group. The IRequestCaller and RequestMessageInfo
 * constructors forward to the base type. Every property then holds what was assigned with no
 * validation, so keeping the buyer and supplier members consistent with the side is up to the
 * caller.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.ServiceModel;
using System.Runtime.Serialization;
// Imports on Fenlalio.CommonDomainModel
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using AlneDex.BLTemplate.Domain;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Data Contract for service CreateMessageRequestMessageGenerated
	/// </summary>
	[MessageContract]
	public partial class CreateMessageRequestMessageGenerated:RequestMessageDataContract,  IExtensibleDataObject
	{
		/// <summary>
		/// Backs IExtensibleDataObject so data members this contract doesn't declare aren't lost on
		/// a round trip.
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
		private string _requestUniqueIdentifier;
		/// <summary>
		/// BuyerPPI and SupplierPPI are independent strings; nothing here requires either or both
		/// to be set.
		/// </summary>
		private string _buyerPPI;
		private string _supplierPPI;
		/// <summary>
		/// Nullable value type, so an unset side arrives as null instead of the type's default
		/// value, letting the receiver tell a missing side from that default.
		/// </summary>
		private MessageOriginSideDataContract? _messageSide;
		private string _opportunityUniqueIdentifier;
		private string _messageBoxUniqueName;
		private string _companyCode;
		private string _userCode;
		/// <summary>
		/// Plain bool, so it reads false unless the sender sets it.
		/// </summary>
		private bool _enableAttachments;
		private string _procedureReference;
		/// <summary>
		/// Named ProcedureDescrition, which is also its element name on the wire since no Name is
		/// given; CreateMessageFromBuyerDossierWorkAreaRequestMessageGenerated spells it
		/// ProcedureDescription, so mappings between the two must use each exact name.
		/// </summary>
		private string _procedureDescrition;
		private string _procedureLink;
		/// <summary>
		/// Nullable, so null means no group was given, distinct from any number including 0.
		/// </summary>
		private int? _messageRecipientsGroup;

		/// <summary>Field used to store extended property values</summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#endregion

		#region Constructors
		/// <summary>
		/// Protected, so outside code must supply caller or request information; derived types can
		/// still chain to it.
		/// </summary>
		protected CreateMessageRequestMessageGenerated()
		{
		}

		public CreateMessageRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public CreateMessageRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion

		#region Public Accessors
		[MessageBodyMember]
		public string RequestUniqueIdentifier
		{
			get
			{
			    return _requestUniqueIdentifier;
			}
			set
			{
                _requestUniqueIdentifier = value;
			}
		}

		[MessageBodyMember]
		public string BuyerPPI
		{
			get
			{
			    return _buyerPPI;
			}
			set
			{
                _buyerPPI = value;
			}
		}

		[MessageBodyMember]
		public string SupplierPPI
		{
			get
			{
			    return _supplierPPI;
			}
			set
			{
                _supplierPPI = value;
			}
		}

		[MessageBodyMember]
		public MessageOriginSideDataContract? MessageSide
		{
			get
			{
			    return _messageSide;
			}
			set
			{
                _messageSide = value;
			}
		}

		[MessageBodyMember]
		public string OpportunityUniqueIdentifier
		{
			get
			{
			    return _opportunityUniqueIdentifier;
			}
			set
			{
                _opportunityUniqueIdentifier = value;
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

		[MessageBodyMember]
		public string ProcedureDescrition
		{
			get
			{
			    return _procedureDescrition;
			}
			set
			{
                _procedureDescrition = value;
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
