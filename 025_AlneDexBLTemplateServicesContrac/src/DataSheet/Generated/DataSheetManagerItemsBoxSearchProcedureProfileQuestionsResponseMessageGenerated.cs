/*
 * Generated response contract for the procedure-profile questions search. It adds only an
 * IExtensibleDataObject bag to the questions search response it extends, so its real payload is
 * the inherited questions list. It is built with no arguments and filled afterwards.
 */
#pragma warning restore RECS0022 // A catch clause that catches System.Exception and has an empty body
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated {
    [MessageContract]
    public partial class DataSheetManagerItemsBoxSearchProcedureProfileQuestionsResponseMessageGenerated: DataSheetManagerItemsBoxSearchQuestionsResponseMessage, System.Runtime.Serialization.IExtensibleDataObject {
    
      /// <summary>
      /// NonSerialized keeps this bag out of serialization that goes by fields.
      /// </summary>
      [System.NonSerialized]
      private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

      /// <summary>
      /// Holds data a data contract serializer did not recognise so it can round-trip. It is null
      /// until set.
      /// </summary>
      public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
        get {
          return this._extensionDataField;
        }
        set {
          this._extensionDataField = value;
        }
      }

      public DataSheetManagerItemsBoxSearchProcedureProfileQuestionsResponseMessageGenerated() {
      }
    }
}
