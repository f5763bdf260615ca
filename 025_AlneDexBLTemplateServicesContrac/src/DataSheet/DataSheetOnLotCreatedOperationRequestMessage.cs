/*
 * Hand-written half of a WCF request contract. Construction is forwarded to a generated base,
 * which carries one lot view and derives from the data-sheet base request.
 */
#pragma warning restore RECS0022 // A catch clause that catches System.Exception and has an empty body
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet {
    [MessageContract]
    public partial class DataSheetOnLotCreatedOperationRequestMessage: Generated.DataSheetOnLotCreatedOperationRequestMessageGenerated {
      /// <summary>
      /// Protected, so outside code must supply a caller or request info.
      /// </summary>
      protected DataSheetOnLotCreatedOperationRequestMessage() {
      }
      /// <summary>
      /// The caller flows unchanged to the generated base.
      /// </summary>
      public DataSheetOnLotCreatedOperationRequestMessage(IRequestCaller reqCaller): base(reqCaller) {
      }
      public DataSheetOnLotCreatedOperationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {
      }
    }
}
