/*
 * Concrete response contract for changing the data division. It sends the division and root
 * outlines from its generated base, plus the common status members of the base response.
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
    public class DataSheetChangeDataDivisionBaseOperationResponseMessage : DataSheetChangeDataDivisionBaseOperationResponseMessageGenerated
    {
        public DataSheetChangeDataDivisionBaseOperationResponseMessage() : base()
        {
        }
    }
}
