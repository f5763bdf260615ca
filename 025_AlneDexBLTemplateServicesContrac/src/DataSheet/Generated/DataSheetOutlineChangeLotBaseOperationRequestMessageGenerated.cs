/*
 * Generated request contract that extends the data-line base request with three body members: an
 * optional line id, a lot code string and a custom list of lot views. Its constructors pass a
 * caller or request info unchanged to the data-line base. Each property stores its value directly
 * with no validation, so the code and the list are not checked against each other here. An
 * extension-data bag keeps unknown serialized members.
 */
#pragma warning restore RECS0022 // A catch clause that catches System.Exception and has an empty body
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated {
    [MessageContract]
    public partial class DataSheetOutlineChangeLotBaseOperationRequestMessageGenerated: DataSheetDataLineBaseOperationRequestMessage, System.Runtime.Serialization.IExtensibleDataObject {
    
      /// <summary>
      /// Nullable, so null means no line id was given. It defaults to null rather than 0.
      /// </summary>
      private System.Nullable<long> _dataLineId;
      
      /// <summary>
      /// Any string, null or empty included, is accepted. Nothing here checks that it matches an
      /// entry in the lot list.
      /// </summary>
      private string _newLotCode;
      
      /// <summary>
      /// Null until assigned; the list is stored by reference, not copied.
      /// </summary>
      private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotSimpleViewDataContract> _lots;
      
      [System.NonSerialized]
      private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

      /// <summary>
      /// Protected, so outside code must supply a caller or request info.
      /// </summary>
      protected DataSheetOutlineChangeLotBaseOperationRequestMessageGenerated() {
      }

      public DataSheetOutlineChangeLotBaseOperationRequestMessageGenerated(IRequestCaller reqCaller): base(reqCaller) {
      }

      public DataSheetOutlineChangeLotBaseOperationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {
      }

      /// <summary>
      /// Sent in the message body; assigning null clears a previously set id.
      /// </summary>
      [MessageBodyMemberAttribute()]
      public System.Nullable<long> DataLineId {
        get {
          return this._dataLineId;
        }
        set {
          this._dataLineId = value;
        }
      }
      
      [MessageBodyMemberAttribute()]
      public string NewLotCode {
        get {
          return this._newLotCode;
        }
        set {
          this._newLotCode = value;
        }
      }
      
      [MessageBodyMemberAttribute()]
      public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotSimpleViewDataContract> Lots {
        get {
          return this._lots;
        }
        set {
          this._lots = value;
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
