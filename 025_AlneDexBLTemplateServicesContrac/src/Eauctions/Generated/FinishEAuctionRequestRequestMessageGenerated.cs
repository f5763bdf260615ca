/*
 * Holds the body of the finish-e-auction request: a single string, EAuctionRequestExternalID, kept
 * in a plain backing field and marked as a message body member, on top of
 * RequestMessageDataContract. The constructors only pass a caller or message info on to that base.
 */
using System.Xml.Schema;
using System.Runtime.Serialization;
using System;
using System.ServiceModel;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization.Json;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated
{
	[MessageContract]
	public class FinishEAuctionRequestRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		protected FinishEAuctionRequestRequestMessageGenerated() : base()
		{
		}

		public FinishEAuctionRequestRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
				base(reqCaller)
		{
		}

        public FinishEAuctionRequestRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
				base(reqInfo)
        {
        }



		/// <summary>
		/// Not validated or trimmed; a null value is passed to the service unchanged.
		/// </summary>
		private string _eAuctionRequestExternalID;
		
		[MessageBodyMember]
		public string EAuctionRequestExternalID
		{
			get
			{
				return _eAuctionRequestExternalID;
			}
			set
			{
				_eAuctionRequestExternalID = value;
			}
		}
		

		
		/// <summary>
		/// Keeps unknown data captured during data-contract deserialization for
		/// IExtensibleDataObject. NonSerialized keeps the field out of formatter serialization, and
		/// the property has no MessageBodyMember, so it is not written as a message part.
		/// </summary>
		[System.NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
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
