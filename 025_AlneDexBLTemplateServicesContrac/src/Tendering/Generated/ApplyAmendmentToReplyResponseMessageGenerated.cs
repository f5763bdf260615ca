/*
 * Defines the body of the WCF response for applying an amendment to a reply. It holds a Success
 * flag and the NewContractNoticeVersion, each backed by a private field and marked as a message
 * body member, plus the ExtensionData slot that IExtensibleDataObject requires.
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
	public class ApplyAmendmentToReplyResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{

		public ApplyAmendmentToReplyResponseMessageGenerated()
		{
		}
		#region DataProperties
		/// <summary>
		/// Starts false, so a response returned without setting it reads as unsuccessful.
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
		/// An int, so 0 is sent when no version has been set.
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
		/// <summary>
		/// Skipped by formatters that honor NonSerialized; DataContractSerializer stores unknown
		/// members here.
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
