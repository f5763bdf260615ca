/*
 * Generated request contract with three body members: a long InvitationConfigId and two strings,
 * the PPI and CategorizationSystemUniqueName. Construction goes through the IRequestCaller or
 * RequestMessageInfo constructors, which forward to RequestMessageDataContract; the properties are
 * then set and read without checks.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract()]
	public class AddMatchingCalvalioCategoriesToInvitationRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{

		/// <summary>
		/// A plain long, so a request that never sets it carries 0 rather than a missing value.
		/// </summary>
		private long _invitationConfigId;

		private string _pPI;

		/// <summary>
		/// Null until set; a null or empty name is passed on as is.
		/// </summary>
		private string _categorizationSystemUniqueName;

		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected: outside code must pass an IRequestCaller or RequestMessageInfo.
		/// </summary>
		protected AddMatchingCalvalioCategoriesToInvitationRequestMessageGenerated() : base()
		{
		}
		
		public AddMatchingCalvalioCategoriesToInvitationRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public AddMatchingCalvalioCategoriesToInvitationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}

		[MessageBodyMember()]
		public long InvitationConfigId
		{
			get { return _invitationConfigId; }
			set { _invitationConfigId = value; }
		}
	
		[MessageBodyMember()]
		public string PPI
		{
			get { return _pPI; }
			set { _pPI = value; }
		}
	
		[MessageBodyMember()]
		public string CategorizationSystemUniqueName
		{
			get { return _categorizationSystemUniqueName; }
			set { _categorizationSystemUniqueName = value; }
		}

		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
