/*
 * Response body for the envelope content restrictions call: four lists of key-value pairs, each
 * written as a separate unwrapped body part in the order Divisions, AttestationDocs,
 * InstructionDocs, Lots. The class declares no constructor, so the compiler's public parameterless
 * one is used. Every list stays null until the service assigns it. ExtensionData holds elements
 * the contract does not know.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System.Runtime.Serialization;
	using System;
	
	using System.ServiceModel;
	
	
	/// <summary>
	///Get Request Envelope Content Restrictions Response
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class GetRequestEnvelopeContentRestrictionsResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// All four lists share one element type, and nothing here ties a pair in one list to a
		/// pair in another.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _divisions;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _attestationDocs;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _instructionDocs;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _lots;
		
		/// <summary>
		/// NonSerialized keeps field-based formatters from writing the extension data themselves.
		/// </summary>
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// The Order numbers fix the sequence of body parts on the wire. Renumbering them changes
		/// the message shape that existing clients read.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> Divisions
		{
			get
			{
				return this._divisions;
			}
			set
			{
				this._divisions = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> AttestationDocs
		{
			get
			{
				return this._attestationDocs;
			}
			set
			{
				this._attestationDocs = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> InstructionDocs
		{
			get
			{
				return this._instructionDocs;
			}
			set
			{
				this._instructionDocs = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> Lots
		{
			get
			{
				return this._lots;
			}
			set
			{
				this._lots = value;
			}
		}
		
		/// <summary>
		/// The getter and setter pass the stored object through unchanged; the serializer fills it
		/// on read and writes it back on send.
		/// </summary>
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
