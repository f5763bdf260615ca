/*
 * Generated request contract on the shared items-box search base request. It adds only an
 * extension-data bag, and its constructors forward a caller or request info unchanged. The search
 * inputs therefore come from that base.
 */
#pragma warning restore RECS0022 // A catch clause that catches System.Exception and has an empty body
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated {
    [MessageContract]
    public partial class DataSheetManagerItemsBoxSearchTemplatesRequestMessageGenerated: DataSheetManagerItemsBoxSearchBaseRequestMessage, System.Runtime.Serialization.IExtensibleDataObject {
    
    
      [System.NonSerialized]
      private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

      /// <summary>
      /// Protected, so outside code must supply a caller or request info.
      /// </summary>
      protected DataSheetManagerItemsBoxSearchTemplatesRequestMessageGenerated() {
      }

      public DataSheetManagerItemsBoxSearchTemplatesRequestMessageGenerated(IRequestCaller reqCaller): base(reqCaller) {
      }

      public DataSheetManagerItemsBoxSearchTemplatesRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {
      }

      /// <summary>
      /// Holds data a data contract serializer found but could not map, so it round-trips.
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
