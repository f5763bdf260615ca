/*
 * Generated body of the reply-copy request: a single string CopyUniqueIdentifier sent as a message
 * body member. The constructors hand an IRequestCaller or RequestMessageInfo to
 * RequestMessageDataContract, and ExtensionData satisfies IExtensibleDataObject.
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
	    	public class CopyReplyRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		#region constructors
		/// <summary>
		/// Has no explicit base call, so it runs the base type's parameterless constructor; the
		/// derived wrapper's protected constructor chains here.
		/// </summary>
		protected CopyReplyRequestMessageGenerated() { }

		public CopyReplyRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public CopyReplyRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion
		
		#region backing fields
		/// <summary>
		/// Null until set; nothing in the class checks it for null or an empty value.
		/// </summary>
		private string _copyUniqueIdentifier;
		/// <summary>
		/// ExtensionData carries no MessageBodyMember, so it is not a body part of the message.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
				[System.ServiceModel.MessageBodyMember]
		public string CopyUniqueIdentifier
		{
			get { return _copyUniqueIdentifier; }
									set { _copyUniqueIdentifier = value; }
					}
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	
	}
}
