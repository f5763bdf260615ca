/*
 * Hand-written half of a WCF response contract. The two question lists it carries are declared on
 * the generated base it extends.
 */
#pragma warning restore RECS0022 // A catch clause that catches System.Exception and has an empty body
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet {
    [MessageContract]
    public partial class DataSheetOnLotCreatedOperationResponseMessage: Generated.DataSheetOnLotCreatedOperationResponseMessageGenerated {
      /// <summary>
      /// Public and empty; both inherited lists start out null.
      /// </summary>
      public DataSheetOnLotCreatedOperationResponseMessage() {
      }
    }
}
