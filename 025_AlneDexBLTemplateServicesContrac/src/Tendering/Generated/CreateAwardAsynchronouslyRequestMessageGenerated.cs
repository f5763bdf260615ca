/*
 * Generated body of the asynchronous award-creation request: a long AwardId and a
 * CustomListDataContract of string lot identifiers, each sent as a message body member. The
 * constructors forward to RequestMessageDataContract without touching either field.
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
	    	public class CreateAwardAsynchronouslyRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		#region constructors
		/// <summary>
		/// Relies on the implicit call to the base's parameterless constructor; reached through the
		/// derived wrapper's protected constructor.
		/// </summary>
		protected CreateAwardAsynchronouslyRequestMessageGenerated() { }

		public CreateAwardAsynchronouslyRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public CreateAwardAsynchronouslyRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion
		
		#region backing fields
		/// <summary>
		/// Starts at 0; nothing here rejects 0 or a negative id.
		/// </summary>
		private long _awardId;
		/// <summary>
		/// Null by default, since no constructor creates a list; the caller must assign one before
		/// adding identifiers. The getter returns the stored instance, so adding items through it
		/// changes the message's list.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _lotIdentifiers;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
				[System.ServiceModel.MessageBodyMember]
		public long AwardId
		{
			get { return _awardId; }
									set { _awardId = value; }
					}
				[System.ServiceModel.MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> LotIdentifiers
		{
			get { return _lotIdentifiers; }
									set { _lotIdentifiers = value; }
					}
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	
	}
}
