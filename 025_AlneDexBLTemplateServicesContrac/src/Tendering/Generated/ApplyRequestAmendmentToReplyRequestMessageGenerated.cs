/*
 * Defines the body of the WCF request for applying a request amendment to a reply, identified only
 * by ReplyUniqueIdentifier. The constructors pass the caller or request info to
 * RequestMessageDataContract, and ExtensionData satisfies IExtensibleDataObject.
 */
using System;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using System.Runtime;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.WCF.Validators;
using Fenlalio.CommonLibrary.WCF.Utils;
using Fenlalio.CommonLibrary.WCF;
using Fenlalio.CommonLibrary.Services.Contracts.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public class ApplyRequestAmendmentToReplyRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Protected, so only derived types such as ApplyRequestAmendmentToReplyRequestMessage can
		/// call it.
		/// </summary>
		protected ApplyRequestAmendmentToReplyRequestMessageGenerated()
		{
		}
		public ApplyRequestAmendmentToReplyRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public ApplyRequestAmendmentToReplyRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#region Fields
		private string _replyUniqueIdentifier;
		#endregion Fields

		#region DataProperties
		/// <summary>
		/// Stored as given, null included; no format check is made.
		/// </summary>
		[MessageBodyMember()]
		public string ReplyUniqueIdentifier
		{
			get { return _replyUniqueIdentifier; }
			set { this._replyUniqueIdentifier = value; }
		}
		#endregion DataProperties

		#region IExtensibleDataObject
		/// <summary>
		/// Skipped by formatters that honor NonSerialized.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { this._extensionDataField = value; }
		}
		#endregion IExtensibleDataObject
	}
}
