/*
 * Request message contract for creating a procedure reply: the ProcedureReplyDataContract to
 * create and a CompanyRefDataContract for the originator company travel as SOAP body members.
 * Unlike the negotiation-reply request, it carries no separate reply or round-notice identifier.
 * Constructors forward their argument to the base type, and the properties store values without
 * checks.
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
	/// Data Contract for service CreateExternalProcedureReplyRequestMessageGenerated
	/// </summary>
	[MessageContract]
	public partial class CreateExternalProcedureReplyRequestMessageGenerated:RequestMessageDataContract,  IExtensibleDataObject
	{
		/// <summary>
		/// Backs IExtensibleDataObject so members this contract doesn't declare survive a round
		/// trip.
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
		/// <summary>
		/// Null until assigned; the contract doesn't require it before the message is sent.
		/// </summary>
		private ProcedureReplyDataContract _replyToCreate;
		private CompanyRefDataContract _originatorCompany;

		/// <summary>Field used to store extended property values</summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#endregion

		#region Constructors
		/// <summary>
		/// Protected, leaving the IRequestCaller and RequestMessageInfo constructors as the public
		/// way in.
		/// </summary>
		protected CreateExternalProcedureReplyRequestMessageGenerated()
		{
		}

		public CreateExternalProcedureReplyRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public CreateExternalProcedureReplyRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion

		#region Public Accessors
		[MessageBodyMember]
		public ProcedureReplyDataContract ReplyToCreate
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
		#endregion


	}
}
