using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Notifications;
using Fenlalio.CommonLibrary.Runtime.AppCaches;
using Fenlalio.CommonLibrary.Runtime.Services.Management;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.References;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Class that represents the UpdateReplyOriginatorPartyRequestMessageGenerated.
	/// </summary>
	[MessageContract()]
	public class UpdateReplyOriginatorPartyRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Nullable, so a missing reply id arrives as null and not as zero.
		/// </summary>
		private long?  _replyId;

		/// <summary>
		/// Stays null until set. Nothing here checks it before sending.
		/// </summary>
		private CompanyRefDataContract _newCompany;

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Initializes a new instance of 'UpdateReplyOriginatorPartyRequestMessageGenerated'
		/// without parameters -> NOT USABLE
		/// </summary>
		protected UpdateReplyOriginatorPartyRequestMessageGenerated()
		{}

		/// <summary>
		/// Initializes a new instance of 'UpdateReplyOriginatorPartyRequestMessageGenerated'. 
		/// </summary>
		/// <param name='reqCaller'>IRequestCaller type - represents who is making the service call </param>
		public UpdateReplyOriginatorPartyRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{}

		/// <summary>
		/// Initializes a new instance of 'UpdateReplyOriginatorPartyRequestMessageGenerated'. 
		/// </summary>
		/// <param name='reqInfo'>RequestMessageInfo type - represents current request info container </param>
		public UpdateReplyOriginatorPartyRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base (reqInfo)
		{}

		/// <summary>
		/// ReplyId
		/// </summary>
		[MessageBodyMember()]
		public long?  ReplyId
		{
			get
			{
				return _replyId;
			}

			set
			{
				_replyId = value;
			}
		}

		/// <summary>
		/// NewCompany
		/// </summary>
		[MessageBodyMember()]
		public CompanyRefDataContract NewCompany
		{
			get
			{
				return _newCompany;
			}

			set
			{
				_newCompany = value;
			}
		}

		/// <summary>
		/// Keeps unknown members from a newer sender, so a round trip keeps them.
		/// </summary>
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
