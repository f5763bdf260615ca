/*
 * Generated body of the reply-copy response: ReplyReference and the CopySucess flag are sent as
 * two message body members, with an ExtensionData slot for IExtensibleDataObject. No constructor
 * is declared, so the compiler supplies a public parameterless one.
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
				public class CopyReplyResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
		
		#region backing fields
				/// <summary>
				/// Null by default; the class sets no value and keeps no link between it and
				/// CopySucess.
				/// </summary>
				private string _replyReference;
		/// <summary>
		/// Defaults to false; the member name is used as spelled, and renaming it would change the
		/// body part's name in the message.
		/// </summary>
		private bool _copySucess;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
				[System.ServiceModel.MessageBodyMember]
		public string ReplyReference
		{
			get { return _replyReference; }
									set { _replyReference = value; }
					}
				[System.ServiceModel.MessageBodyMember]
		public bool CopySucess
		{
			get { return _copySucess; }
									set { _copySucess = value; }
					}
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	
	}
}
