/*
 * Defines the request that initialises the negotiation reply edit model, with two string body
 * members, DocUniqueIdentifier and ControllerInitActionName. The constructors forward either a
 * request caller or a message info to the RequestMessageDataContract base and set nothing else, so
 * both strings start null.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.ReferenceData;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	#pragma warning disable 1591

	[global::System.ServiceModel.MessageContractAttribute()]
	public class InitNegotiationReplyEditModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Passed on as given: no format, null or empty check happens here, so any validation falls
		/// to whoever reads the request.
		/// </summary>
		private string _docUniqueIdentifier;
		
		private string _controllerInitActionName;
		
		[global::System.NonSerializedAttribute()]
		private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected, so public creation has to go through a constructor that supplies a caller or
		/// message info.
		/// </summary>
		protected InitNegotiationReplyEditModelRequestMessageGenerated() {}

		public InitNegotiationReplyEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public InitNegotiationReplyEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string DocUniqueIdentifier
		{
			get
			{
				return this._docUniqueIdentifier;
			}
			set
			{
				this._docUniqueIdentifier = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string ControllerInitActionName
		{
			get
			{
				return this._controllerInitActionName;
			}
			set
			{
				this._controllerInitActionName = value;
			}
		}
		
		public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
	#pragma warning restore 1591
}
