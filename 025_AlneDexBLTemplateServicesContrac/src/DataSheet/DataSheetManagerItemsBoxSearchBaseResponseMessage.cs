/*
 * Hand-written half of a WCF response message contract. It adds no members here and takes its
 * whole shape from the generated base class it extends.
 */
#pragma warning restore RECS0022 // A catch clause that catches System.Exception and has an empty body
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet {
    [MessageContract]
    public partial class DataSheetManagerItemsBoxSearchBaseResponseMessage: Generated.DataSheetManagerItemsBoxSearchBaseResponseMessageGenerated {
      /// <summary>
      /// A public parameterless constructor is the only way this type is built. Nothing is
      /// initialised here, so fields inherited from the generated base keep their defaults.
      /// </summary>
      public DataSheetManagerItemsBoxSearchBaseResponseMessage() {
      }
    }
}
