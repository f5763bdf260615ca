/*
 * Generated request contract that adds three body members to the questions search request it
 * derives from: an optional availability mode and two strings. Each property only reads or writes
 * its backing field without checks, so null or empty strings pass through as given. Because the
 * questions request it extends sits on its own generated base, one message built here carries the
 * members of that whole chain plus these three, and all travel in the WCF message body.
 */
#pragma warning restore RECS0022 // A catch clause that catches System.Exception and has an empty body
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated {
    [MessageContract]
    public partial class DataSheetManagerItemsBoxSearchProcedureProfileQuestionsRequestMessageGenerated: DataSheetManagerItemsBoxSearchQuestionsRequestMessage, System.Runtime.Serialization.IExtensibleDataObject {
    
      /// <summary>
      /// Nullable, so null means no mode was chosen. It stays null until the property is set.
      /// </summary>
      private System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract> _questionsAvailabilityMode;
      
      /// <summary>
      /// No format or emptiness rule is enforced; any string, null included, is stored as given.
      /// </summary>
      private string _procedureProfileInstanceCode;
      
      private string _profileDocUniqueName;
      
      /// <summary>
      /// The field is marked NonSerialized, so serializers that honour that attribute skip it. It
      /// only holds data captured through IExtensibleDataObject.
      /// </summary>
      [System.NonSerialized]
      private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

      /// <summary>
      /// Protected, so outside code must use one of the public constructors below, each of which
      /// hands its argument unchanged to the base.
      /// </summary>
      protected DataSheetManagerItemsBoxSearchProcedureProfileQuestionsRequestMessageGenerated() {
      }

      public DataSheetManagerItemsBoxSearchProcedureProfileQuestionsRequestMessageGenerated(IRequestCaller reqCaller): base(reqCaller) {
      }

      public DataSheetManagerItemsBoxSearchProcedureProfileQuestionsRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {
      }

      /// <summary>
      /// MessageBodyMember places this value in the message body rather than a header. The setter
      /// accepts null, which clears a previously chosen mode.
      /// </summary>
      [MessageBodyMemberAttribute()]
      public System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract> QuestionsAvailabilityMode {
        get {
          return this._questionsAvailabilityMode;
        }
        set {
          this._questionsAvailabilityMode = value;
        }
      }
      
      [MessageBodyMemberAttribute()]
      public string ProcedureProfileInstanceCode {
        get {
          return this._procedureProfileInstanceCode;
        }
        set {
          this._procedureProfileInstanceCode = value;
        }
      }
      
      [MessageBodyMemberAttribute()]
      public string ProfileDocUniqueName {
        get {
          return this._profileDocUniqueName;
        }
        set {
          this._profileDocUniqueName = value;
        }
      }
      
      /// <summary>
      /// Implements IExtensibleDataObject. A data contract serializer can keep members it does not
      /// recognise here, so they survive when the object is written back out.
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
