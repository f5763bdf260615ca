/*
 * Generated request contract that extends the data-sheet base request with one lot view as its
 * body member. Its constructors forward a caller or request info unchanged. The property stores
 * the given reference, null included, and an extension-data bag keeps unknown serialized members.
 */
#pragma warning restore RECS0022 // A catch clause that catches System.Exception and has an empty body
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated {
    [MessageContract]
    public partial class DataSheetOnLotUpdateOperationRequestMessageGenerated: DataSheetBaseRequestMessage, System.Runtime.Serialization.IExtensibleDataObject {
    
      /// <summary>
      /// Null until set; this class does not require it before the message is sent.
      /// </summary>
      private AlneDex.Services.Marketplace.Contracts.Tendering.LotSimpleViewDataContract _updatedLot;
      
      [System.NonSerialized]
      private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

      /// <summary>
      /// Protected, so outside code must supply a caller or request info.
      /// </summary>
      protected DataSheetOnLotUpdateOperationRequestMessageGenerated() {
      }

      public DataSheetOnLotUpdateOperationRequestMessageGenerated(IRequestCaller reqCaller): base(reqCaller) {
      }

      public DataSheetOnLotUpdateOperationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {
      }

      /// <summary>
      /// Sent in the message body; the setter keeps the given reference directly.
      /// </summary>
      [MessageBodyMemberAttribute()]
      public AlneDex.Services.Marketplace.Contracts.Tendering.LotSimpleViewDataContract UpdatedLot {
        get {
          return this._updatedLot;
        }
        set {
          this._updatedLot = value;
        }
      }
      
      /// <summary>
      /// Holds data a data contract serializer could not map, so it round-trips.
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
