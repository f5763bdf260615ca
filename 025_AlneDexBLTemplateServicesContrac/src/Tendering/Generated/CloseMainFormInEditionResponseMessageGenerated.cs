/*
 * Defines a response message contract with four body members: a
 * BusinessItemOutlineContainerDataContract named Division, an error message string, and an
 * InboxEnvelopeNoteDataContract and InboxEnvelopeActionDataContract named as the added note and
 * action. AddedNote has the same type as the Note sent in
 * CloseMainFormInEditionRequestMessageGenerated. All properties are unchecked get/set pairs over
 * private fields, plus the IExtensibleDataObject slot.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Common.Enum;

// This is Generated

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
	[MessageContract]
	public partial class CloseMainFormInEditionResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerDataContract _division;
		/// <summary>
		/// This class declares no success flag of its own. ErrorMessage is a plain string that
		/// stays null unless the service sets it.
		/// </summary>
		private string _errorMessage;
		private AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNoteDataContract _addedNote;
		private AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeActionDataContract _addedAction;
		
		[System.ServiceModel.MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerDataContract Division {
			get {
				return this._division;
			}
			set {
				this._division = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public string ErrorMessage {
			get {
				return this._errorMessage;
			}
			set {
				this._errorMessage = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNoteDataContract AddedNote {
			get {
				return this._addedNote;
			}
			set {
				this._addedNote = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeActionDataContract AddedAction {
			get {
				return this._addedAction;
			}
			set {
				this._addedAction = value;
			}
		}
		
		/// <summary>
		/// Excluded from formatter-based serialization by NonSerialized. It is filled through
		/// ExtensionData with unrecognized content.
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
