/*
 * Concrete response contract for adding a data line. It adds nothing, and the outline-add response
 * builds on it, so anything added here also reaches the outline and template responses.
 */
using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    [MessageContract]
    public class DataSheetDataLineAddBaseOperationResponseMessage : DataSheetDataLineAddBaseOperationResponseMessageGenerated
    {
        public DataSheetDataLineAddBaseOperationResponseMessage() : base()
        {
        }
    }
}
