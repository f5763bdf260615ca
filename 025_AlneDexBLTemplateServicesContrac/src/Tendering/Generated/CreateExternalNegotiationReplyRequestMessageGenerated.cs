/*
 * Request message contract for creating a negotiation reply. It carries the
 * NegotiationReplyDataContract to create, a CompanyRefDataContract for the originator company, a
 * reply identifier and a round-notice identifier as SOAP body members. The IRequestCaller and
 * RequestMessageInfo constructors forward to the base type, and the properties then store whatever
 * is assigned, nulls included.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.ServiceModel;
using System.Runtime.Serialization;
// Imports on Fenlalio.CommonDomainModel
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.BLTemplate.Domain;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Data Contract for service CreateExternalNegotiationReplyRequestMessageGenerated
	/// </summary>
	[MessageContract]
	public partial class CreateExternalNegotiationReplyRequestMessageGenerated:RequestMessageDataContract,  IExtensibleDataObject
	{
		/// <summary>
		/// Exposes the NonSerialized field for IExtensibleDataObject so unrecognised members
		/// round-trip.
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
		private NegotiationReplyDataContract _replyToCreate;
		private CompanyRefDataContract _originatorCompany;
		/// <summary>
		/// Sent alongside ReplyToCreate as a separate string; nothing here checks it against the
		/// reply object.
		/// </summary>
		private string _replyUniqueIdentifier;
		/// <summary>
		/// Null unless set, like every string member here.
		/// </summary>
		private string _roundNoticeUniqueIdentifier;

		/// <summary>Field used to store extended property values</summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#endregion

		#region Constructors
		/// <summary>
		/// Protected, so code outside the hierarchy must supply caller or request information.
		/// </summary>
		protected CreateExternalNegotiationReplyRequestMessageGenerated()
		{
		}

		public CreateExternalNegotiationReplyRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public CreateExternalNegotiationReplyRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion

		#region Public Accessors
		[MessageBodyMember]
		public NegotiationReplyDataContract ReplyToCreate
		{
			get
			{
			    return _replyToCreate;
			}
			set
			{
                _replyToCreate = value;
			}
		}

		[MessageBodyMember]
		public CompanyRefDataContract OriginatorCompany
		{
			get
			{
			    return _originatorCompany;
			}
			set
			{
                _originatorCompany = value;
			}
		}

		[MessageBodyMember]
		public string ReplyUniqueIdentifier
		{
			get
			{
			    return _replyUniqueIdentifier;
			}
			set
			{
                _replyUniqueIdentifier = value;
			}
		}

		[MessageBodyMember]
		public string RoundNoticeUniqueIdentifier
		{
			get
			{
			    return _roundNoticeUniqueIdentifier;
			}
			set
			{
                _roundNoticeUniqueIdentifier = value;
			}
		}
		#endregion


	}
}
