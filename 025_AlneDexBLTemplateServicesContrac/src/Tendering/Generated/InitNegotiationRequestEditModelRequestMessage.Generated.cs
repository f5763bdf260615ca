/*
 * Defines the request that initialises the negotiation request edit model. It carries two string
 * body members, DocUniqueIdentifier and ControllerInitActionName. It is a separate type from the
 * reply edit request, even though both have the same members. Each public constructor hands its
 * argument to the RequestMessageDataContract base and sets nothing else, so both strings start
 * null.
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
	public class InitNegotiationRequestEditModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Stored as given, with no check for null, empty or format, so validation falls to the
		/// receiving side.
		/// </summary>
		private string _docUniqueIdentifier;
		
		private string _controllerInitActionName;
		
		[global::System.NonSerializedAttribute()]
		private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected, so code outside the type hierarchy must supply a request caller or a message
		/// info.
		/// </summary>
		protected InitNegotiationRequestEditModelRequestMessageGenerated() {}

		public InitNegotiationRequestEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public InitNegotiationRequestEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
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
