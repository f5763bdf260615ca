/*
 * Hand-written half of a WCF response contract. It sits on a generated base that extends the
 * questions search response, so it inherits that response's questions list.
 */
#pragma warning restore RECS0022 // A catch clause that catches System.Exception and has an empty body
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet {
    [MessageContract]
    public partial class DataSheetManagerItemsBoxSearchProcedureProfileQuestionsResponseMessage: Generated.DataSheetManagerItemsBoxSearchProcedureProfileQuestionsResponseMessageGenerated {
      /// <summary>
      /// Public and empty; any payload is assigned after construction.
      /// </summary>
      public DataSheetManagerItemsBoxSearchProcedureProfileQuestionsResponseMessage() {
      }
    }
}
