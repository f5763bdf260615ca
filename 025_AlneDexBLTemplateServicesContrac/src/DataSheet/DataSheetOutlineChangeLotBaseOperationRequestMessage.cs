/*
 * Hand-written half of a WCF request contract. Its constructors forward to a generated base that
 * adds a line id, a lot code and a lot list to the data-line base request.
 */
#pragma warning restore RECS0022 // A catch clause that catches System.Exception and has an empty body
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet {
    [MessageContract]
    public partial class DataSheetOutlineChangeLotBaseOperationRequestMessage: Generated.DataSheetOutlineChangeLotBaseOperationRequestMessageGenerated {
      /// <summary>
      /// Protected, so outside code must pass a caller or request info.
      /// </summary>
      protected DataSheetOutlineChangeLotBaseOperationRequestMessage() {
      }
      /// <summary>
      /// The caller travels unchanged through the generated base to the data-line base.
      /// </summary>
      public DataSheetOutlineChangeLotBaseOperationRequestMessage(IRequestCaller reqCaller): base(reqCaller) {
      }
      public DataSheetOutlineChangeLotBaseOperationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {
      }
    }
}
