/*
 * Generated response contract on the shared items-box search base response. It carries one
 * container view as its body member plus an extension-data bag. The property reads and writes its
 * field directly and applies no checks, so null is a valid state.
 */
#pragma warning restore RECS0022 // A catch clause that catches System.Exception and has an empty body
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated {
    [MessageContract]
    public partial class DataSheetManagerItemsBoxSearchRecycleBinResponseMessageGenerated: DataSheetManagerItemsBoxSearchBaseResponseMessage, System.Runtime.Serialization.IExtensibleDataObject {
    
      /// <summary>
      /// Null until assigned, which is also what a response that never sets it carries.
      /// </summary>
      private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerTemplateSimpleViewDataContract _recycleBinItems;
      
      [System.NonSerialized]
      private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

      /// <summary>
      /// Sent in the message body; whatever instance is assigned is stored as is.
      /// </summary>
      [MessageBodyMemberAttribute()]
      public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerTemplateSimpleViewDataContract RecycleBinItems {
        get {
          return this._recycleBinItems;
        }
        set {
          this._recycleBinItems = value;
        }
      }
      
      /// <summary>
      /// Unknown serialized members are kept here so they can round-trip.
      /// </summary>
      public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
        get {
          return this._extensionDataField;
        }
        set {
          this._extensionDataField = value;
        }
      }

      public DataSheetManagerItemsBoxSearchRecycleBinResponseMessageGenerated() {
      }
    }
}
