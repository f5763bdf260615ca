/*
 * Defines the body of the finish-e-auction response: one string, ErrorMessage, marked as a message
 * body member over ResponseMessageDataContract, plus storage for IExtensibleDataObject.
 */
using System.Xml.Schema;
using System.Runtime.Serialization;
using System;
using System.ServiceModel;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated
{
	[MessageContract]
	public class FinishEAuctionRequestResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{

		

		/// <summary>
		/// Stays null unless the service sets it; the client returns it without inspecting it.
		/// </summary>
		private string _errorMessage;
		
		[MessageBodyMember]
		public string ErrorMessage
		{
			get
			{
				return _errorMessage;
			}
			set
			{
				_errorMessage = value;
			}
		}
		

		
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
		
		/// <summary>
		/// Public, unlike the parameterless constructors of the request messages, so a response can
		/// be created directly with new.
		/// </summary>
		public FinishEAuctionRequestResponseMessageGenerated() : base()
		{
		}
	}
}
