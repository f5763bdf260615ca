/*
 * Defines the body of a WCF request message that names one reply by its unique identifier. The
 * class derives from RequestMessageDataContract, which receives the caller or request info from
 * the constructors. It exposes ReplyUniqueIdentifier as a message body member plus the
 * ExtensionData slot of IExtensibleDataObject.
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
	public class ApplyAmendmentToReplyRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		protected ApplyAmendmentToReplyRequestMessageGenerated()
		{
		}
		public ApplyAmendmentToReplyRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public ApplyAmendmentToReplyRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#region Fields
		private string _replyUniqueIdentifier;
		#endregion Fields

		#region DataProperties
		/// <summary>
		/// Plain pass-through property; null is stored as is, and nothing checks the identifier's
		/// format.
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
		/// Skipped by formatters that honor NonSerialized; DataContractSerializer keeps
		/// unrecognized members in ExtensionData.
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
