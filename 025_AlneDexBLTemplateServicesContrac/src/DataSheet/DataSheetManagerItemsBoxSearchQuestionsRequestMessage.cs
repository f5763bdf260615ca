/*
 * Hand-written half of a WCF request contract. Its constructors pass straight through to a
 * generated base, which derives from the shared items-box search base request.
 */
#pragma warning restore RECS0022 // A catch clause that catches System.Exception and has an empty body
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet {
    [MessageContract]
    public partial class DataSheetManagerItemsBoxSearchQuestionsRequestMessage: Generated.DataSheetManagerItemsBoxSearchQuestionsRequestMessageGenerated {
      /// <summary>
      /// Protected, so outside code has to supply a caller or request info.
      /// </summary>
      protected DataSheetManagerItemsBoxSearchQuestionsRequestMessage() {
      }
      /// <summary>
      /// Nothing is done here beyond forwarding the caller to the generated base.
      /// </summary>
      public DataSheetManagerItemsBoxSearchQuestionsRequestMessage(IRequestCaller reqCaller): base(reqCaller) {
      }
      public DataSheetManagerItemsBoxSearchQuestionsRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {
      }
    }
}
