/*
 * Hand-written half of a WCF response contract. Its three result lists are declared on the
 * generated base it extends.
 */
#pragma warning restore RECS0022 // A catch clause that catches System.Exception and has an empty body
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet {
    [MessageContract]
    public partial class DataSheetOnLotsRemoveOperationResponseMessage: Generated.DataSheetOnLotsRemoveOperationResponseMessageGenerated {
      /// <summary>
      /// Public and empty; each inherited list starts out null.
      /// </summary>
      public DataSheetOnLotsRemoveOperationResponseMessage() {
      }
    }
}
