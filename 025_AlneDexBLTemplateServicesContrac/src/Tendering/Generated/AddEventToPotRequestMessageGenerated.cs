/*
 * Generated request contract adding two string body members, EventId and DocUID, to what
 * RequestMessageDataContract supplies. A caller builds it with the IRequestCaller or
 * RequestMessageInfo constructor, both passed straight to the base, then sets the two properties.
 * Both start as null and no setter checks its value.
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
	public class AddEventToPotRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{

		private string _eventId;

		private string _docUID;

		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected: outside code cannot create a request without a caller or request info, though
		/// subclasses can chain here.
		/// </summary>
		protected AddEventToPotRequestMessageGenerated() : base()
		{
		}
		
		public AddEventToPotRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public AddEventToPotRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}

		[MessageBodyMember()]
		public string EventId
		{
			get { return _eventId; }
			set { _eventId = value; }
		}
	
		[MessageBodyMember()]
		public string DocUID
		{
			get { return _docUID; }
			set { _docUID = value; }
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
