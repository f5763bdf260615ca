/*
 * Generated request contract that extends the data-sheet base request with two body members: a
 * custom list of strings and an integer count. Both properties read and write their fields
 * directly. Nothing in this class ties the count to the list's length, so a caller sets each on
 * its own. An extension-data bag keeps unknown serialized members.
 */
#pragma warning restore RECS0022 // A catch clause that catches System.Exception and has an empty body
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated {
    [MessageContract]
    public partial class DataSheetOnLotsRemoveOperationRequestMessageGenerated: DataSheetBaseRequestMessage, System.Runtime.Serialization.IExtensibleDataObject {
    
      /// <summary>
      /// Null until assigned; an empty list and a null list are both accepted.
      /// </summary>
      private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _lotsToRemove;
      
      /// <summary>
      /// An int, so it defaults to 0 when never set and always travels in the body, unlike the
      /// nullable members of sibling messages.
      /// </summary>
      private int _lotsCount;
      
      [System.NonSerialized]
      private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

      /// <summary>
      /// Protected, so outside code must pass a caller or request info.
      /// </summary>
      protected DataSheetOnLotsRemoveOperationRequestMessageGenerated() {
      }

      public DataSheetOnLotsRemoveOperationRequestMessageGenerated(IRequestCaller reqCaller): base(reqCaller) {
      }

      public DataSheetOnLotsRemoveOperationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {
      }

      [MessageBodyMemberAttribute()]
      public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> LotsToRemove {
        get {
          return this._lotsToRemove;
        }
        set {
          this._lotsToRemove = value;
        }
      }
      
      /// <summary>
      /// Sent in the message body. Any int, negative included, is stored without checks; for
      /// example, three lot strings with LotsCount left at 0 is accepted here.
      /// </summary>
      [MessageBodyMemberAttribute()]
      public int LotsCount {
        get {
          return this._lotsCount;
        }
        set {
          this._lotsCount = value;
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
