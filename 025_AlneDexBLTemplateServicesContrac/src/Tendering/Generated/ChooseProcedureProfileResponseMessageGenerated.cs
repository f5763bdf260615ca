using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Common.Enum;

// This is Generated

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
	[MessageContract]
	public partial class ChooseProcedureProfileResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		/// <summary>
		/// The three lists split the selectable procedures by status; any of them may be null when
		/// nothing was set, so readers should check before iterating.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureToSelectDataContract> _proceduresAvailable;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureToSelectDataContract> _proceduresWithWarning;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureToSelectDataContract> _proceduresBlocked;
		/// <summary>
		/// ErrorMessage and ErrorMessageCode are set together when the procedure lists could not be
		/// retrieved; a null code means no error was reported.
		/// </summary>
		private string _errorMessage;
		private string _errorMessageCode;
		
		/// <summary>
		/// Contains the available procedures for the requesting entity.
		/// </summary>
		[System.ServiceModel.MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureToSelectDataContract> ProceduresAvailable {
			get {
				return this._proceduresAvailable;
			}
			set {
				this._proceduresAvailable = value;
			}
		}
		
		/// <summary>
		/// Contains the procedures with warning for the requesting entity.
		/// </summary>
		[System.ServiceModel.MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureToSelectDataContract> ProceduresWithWarning {
			get {
				return this._proceduresWithWarning;
			}
			set {
				this._proceduresWithWarning = value;
			}
		}
		
		/// <summary>
		/// Contains the procedures blocked for the requesting entity.
		/// </summary>
		[System.ServiceModel.MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureToSelectDataContract> ProceduresBlocked {
			get {
				return this._proceduresBlocked;
			}
			set {
				this._proceduresBlocked = value;
			}
		}
		
		/// <summary>
		/// Message with the error, in the case of not be able to retrieve the list of procedures.
		/// </summary>
		[System.ServiceModel.MessageBodyMember]
		public string ErrorMessage {
			get {
				return this._errorMessage;
			}
			set {
				this._errorMessage = value;
			}
		}
		
		/// <summary>
		/// Code of the error, in the case of not be able to retrieve the list of procedures.
		/// </summary>
		[System.ServiceModel.MessageBodyMember]
		public string ErrorMessageCode {
			get {
				return this._errorMessageCode;
			}
			set {
				this._errorMessageCode = value;
			}
		}
		
		/// <summary>
		/// NonSerialized keeps the extension bag out of binary serialization; version tolerance for
		/// the data contract serializer goes through the ExtensionData property instead.
		/// </summary>
		[global::System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Private Extension
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}
