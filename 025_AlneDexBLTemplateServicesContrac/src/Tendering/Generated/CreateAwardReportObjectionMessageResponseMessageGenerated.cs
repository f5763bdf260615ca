/*
 * Generated body of the objection-message response: a Guid MessageUniqueIdentifier and a long
 * MessageId, both sent as message body members, plus the IExtensibleDataObject ExtensionData slot.
 * No constructor is declared, so the compiler supplies a public parameterless one.
 */
using Fenlalio.CommonLibrary.Common;
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Validation;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract]
				public class CreateAwardReportObjectionMessageResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
		
		#region backing fields
				/// <summary>
				/// A Guid value type, so it can never be null; an unset response still carries the
				/// type's default value.
				/// </summary>
				private System.Guid _messageUniqueIdentifier;
		/// <summary>
		/// Starts at 0 until set; the class keeps no link between this id and the Guid above.
		/// </summary>
		private long _messageId;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
				[System.ServiceModel.MessageBodyMember]
		public System.Guid MessageUniqueIdentifier
		{
			get { return _messageUniqueIdentifier; }
									set { _messageUniqueIdentifier = value; }
					}
				[System.ServiceModel.MessageBodyMember]
		public long MessageId
		{
			get { return _messageId; }
									set { _messageId = value; }
					}
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	
	}
}
