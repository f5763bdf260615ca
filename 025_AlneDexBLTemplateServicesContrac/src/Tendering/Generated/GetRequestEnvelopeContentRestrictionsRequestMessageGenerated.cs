/*
 * Request body for the envelope content restrictions call: a WCF message contract with
 * IsWrapped=false that carries one long identifier on the shared request base class. Its
 * ExtensionData property holds elements the contract does not know, so they survive a round trip.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System.Runtime.Serialization;
	using System;
	
	using System.ServiceModel;
	
	
	/// <summary>
	///Get Request Envelope Content Restrictions Request
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class GetRequestEnvelopeContentRestrictionsRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// This is a value-type field, so a request sent without setting RequestId carries 0.
		/// </summary>
		private long _requestId;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// The constructor is protected, so outside code must pass a caller or request info to the
		/// base class.
		/// </summary>
		protected GetRequestEnvelopeContentRestrictionsRequestMessageGenerated() : 
				base()
		{
		}
		
		public GetRequestEnvelopeContentRestrictionsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public GetRequestEnvelopeContentRestrictionsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
		public long RequestId
		{
			get
			{
				return this._requestId;
			}
			set
			{
				this._requestId = value;
			}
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
