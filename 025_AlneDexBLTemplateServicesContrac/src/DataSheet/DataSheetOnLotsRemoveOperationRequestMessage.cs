/*
 * Hand-written half of a WCF request contract. Its constructors forward to a generated base that
 * carries a list of lot strings and a separate count.
 */
#pragma warning restore RECS0022 // A catch clause that catches System.Exception and has an empty body
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet {
    [MessageContract]
    public partial class DataSheetOnLotsRemoveOperationRequestMessage: Generated.DataSheetOnLotsRemoveOperationRequestMessageGenerated {
      /// <summary>
      /// Protected, so outside code must supply a caller or request info.
      /// </summary>
      protected DataSheetOnLotsRemoveOperationRequestMessage() {
      }
      /// <summary>
      /// The caller passes unchanged to the generated base.
      /// </summary>
      public DataSheetOnLotsRemoveOperationRequestMessage(IRequestCaller reqCaller): base(reqCaller) {
      }
      public DataSheetOnLotsRemoveOperationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {
      }
    }
}
