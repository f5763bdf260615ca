/*
 * Concrete response contract for data-line operations, carrying the division updates from its
 * generated base; the data-line-add response derives from it.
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
    public class DataSheetDataLineBaseOperationResponseMessage : DataSheetDataLineBaseOperationResponseMessageGenerated
    {
        public DataSheetDataLineBaseOperationResponseMessage() : base()
        {
        }
    }
}
