/*
 * Hand-written half of a WCF request contract. Its constructors pass through to a generated base
 * holding one lot view on top of the data-sheet base request.
 */
#pragma warning restore RECS0022 // A catch clause that catches System.Exception and has an empty body
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet {
    [MessageContract]
    public partial class DataSheetOnLotUpdateOperationRequestMessage: Generated.DataSheetOnLotUpdateOperationRequestMessageGenerated {
      /// <summary>
      /// Protected, so outside code must pass a caller or request info.
      /// </summary>
      protected DataSheetOnLotUpdateOperationRequestMessage() {
      }
      /// <summary>
      /// The caller is forwarded unchanged to the generated base.
      /// </summary>
      public DataSheetOnLotUpdateOperationRequestMessage(IRequestCaller reqCaller): base(reqCaller) {
      }
      public DataSheetOnLotUpdateOperationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {
      }
    }
}
