/*
 * Defines a response message contract whose only body member is a list of long values, named as
 * data sheet selection items to delete, plus the ExtensionData slot that IExtensibleDataObject
 * requires. It declares no constructors, so only the implicit public parameterless one exists.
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
	public partial class ClearDataSheetSelectionResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		/// <summary>
		/// The list is null until set. The setter stores the list reference as given, so changes
		/// made to that list afterwards show in the message.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _dataSheetSelectionItemsToDelete;
		
		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> DataSheetSelectionItemsToDelete {
			get {
				return this._dataSheetSelectionItemsToDelete;
			}
			set {
				this._dataSheetSelectionItemsToDelete = value;
			}
		}
		
		/// <summary>
		/// Excluded from formatter-based serialization by NonSerialized. Serializers reach it
		/// through ExtensionData to keep unrecognized content.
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
