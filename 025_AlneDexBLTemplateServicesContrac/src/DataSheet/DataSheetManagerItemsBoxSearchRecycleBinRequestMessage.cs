/*
 * Hand-written half of a WCF request contract. Its three constructors forward to a generated base
 * that adds nothing but an extension-data bag on top of the shared search base request.
 */
#pragma warning restore RECS0022 // A catch clause that catches System.Exception and has an empty body
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet {
    [MessageContract]
    public partial class DataSheetManagerItemsBoxSearchRecycleBinRequestMessage: Generated.DataSheetManagerItemsBoxSearchRecycleBinRequestMessageGenerated {
      /// <summary>
      /// Protected, so outside code must go through the caller or request-info constructor.
      /// </summary>
      protected DataSheetManagerItemsBoxSearchRecycleBinRequestMessage() {
      }
      /// <summary>
      /// The caller is passed on unchanged to the generated base.
      /// </summary>
      public DataSheetManagerItemsBoxSearchRecycleBinRequestMessage(IRequestCaller reqCaller): base(reqCaller) {
      }
      public DataSheetManagerItemsBoxSearchRecycleBinRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {
      }
    }
}
