/*
 * Hand-written half of a WCF request contract. Its constructors forward to a generated base that
 * adds only an extension-data bag to the shared search base request.
 */
#pragma warning restore RECS0022 // A catch clause that catches System.Exception and has an empty body
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet {
    [MessageContract]
    public partial class DataSheetManagerItemsBoxSearchTemplatesRequestMessage: Generated.DataSheetManagerItemsBoxSearchTemplatesRequestMessageGenerated {
      /// <summary>
      /// Protected, so outside code must pass a caller or request info.
      /// </summary>
      protected DataSheetManagerItemsBoxSearchTemplatesRequestMessage() {
      }
      /// <summary>
      /// The caller is handed down to the generated base without change.
      /// </summary>
      public DataSheetManagerItemsBoxSearchTemplatesRequestMessage(IRequestCaller reqCaller): base(reqCaller) {
      }
      public DataSheetManagerItemsBoxSearchTemplatesRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {
      }
    }
}
