/*
 * Defines the body of the WCF response for applying a request amendment to a reply. It holds a
 * Success flag and a NewContractNoticeVersion number, each a pass-through property over a private
 * field, plus ExtensionData for IExtensibleDataObject. Its shape matches
 * ApplyAmendmentToReplyResponseMessageGenerated field for field.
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
	public class ApplyRequestAmendmentToReplyResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{

		public ApplyRequestAmendmentToReplyResponseMessageGenerated()
		{
		}
		#region DataProperties
		/// <summary>
		/// Defaults to false, so a response that never sets it reads as a failure.
		/// </summary>
		[MessageBodyMember()]
		public bool Success
		{
			get { return _success; }
			set { this._success = value; }
		}
		#endregion DataProperties

		#region Fields
		private bool _success;
		#endregion Fields

		#region DataProperties
		/// <summary>
		/// A non-nullable int: a response that never sets it carries 0 rather than no value.
		/// </summary>
		[MessageBodyMember()]
		public int NewContractNoticeVersion
		{
			get { return _newContractNoticeVersion; }
			set { this._newContractNoticeVersion = value; }
		}
		#endregion DataProperties

		#region Fields
		private int _newContractNoticeVersion;
		#endregion Fields

		#region IExtensibleDataObject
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
