/*
 * Defines the marketplace initialisation response as a WCF message contract. Its only own body
 * member is the nullable long Dummy, which is stored and returned without checks.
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
	public class InitMarketplaceModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Stays null unless the service sets it, so a client should not read a missing value as
		/// zero.
		/// </summary>
		private System.Nullable<long> _dummy;
		
		[global::System.NonSerializedAttribute()]
		private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<long> Dummy
		{
			get
			{
				return this._dummy;
			}
			set
			{
				this._dummy = value;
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
