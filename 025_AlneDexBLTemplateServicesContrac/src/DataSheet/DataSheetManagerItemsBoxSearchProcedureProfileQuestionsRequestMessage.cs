/*
 * Hand-written half of a WCF request message contract. It only forwards construction to its
 * generated base, and that base in turn derives from the questions search request. This type
 * therefore sits at the bottom of a four-level request chain.
 */
#pragma warning restore RECS0022 // A catch clause that catches System.Exception and has an empty body
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet {
    [MessageContract]
    public partial class DataSheetManagerItemsBoxSearchProcedureProfileQuestionsRequestMessage: Generated.DataSheetManagerItemsBoxSearchProcedureProfileQuestionsRequestMessageGenerated {
      /// <summary>
      /// Protected, so outside code must pass a caller or request info to build one. Derived types
      /// can still create it without arguments.
      /// </summary>
      protected DataSheetManagerItemsBoxSearchProcedureProfileQuestionsRequestMessage() {
      }
      /// <summary>
      /// The caller is handed unchanged down the whole chain.
      /// </summary>
      public DataSheetManagerItemsBoxSearchProcedureProfileQuestionsRequestMessage(IRequestCaller reqCaller): base(reqCaller) {
      }
      public DataSheetManagerItemsBoxSearchProcedureProfileQuestionsRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {
      }
    }
}
