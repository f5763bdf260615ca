/*
 * Hand-written half of a WCF response contract. It extends the generated base that carries the
 * questions list, and the procedure-profile response inherits from this type in turn.
 */
#pragma warning restore RECS0022 // A catch clause that catches System.Exception and has an empty body
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet {
    [MessageContract]
    public partial class DataSheetManagerItemsBoxSearchQuestionsResponseMessage: Generated.DataSheetManagerItemsBoxSearchQuestionsResponseMessageGenerated {
      /// <summary>
      /// Public and empty; the questions list stays null until assigned.
      /// </summary>
      public DataSheetManagerItemsBoxSearchQuestionsResponseMessage() {
      }
    }
}
