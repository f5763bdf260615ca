/*
 * Concrete response contract for adding an outline section. Its generated base adds no body
 * members, and the buyer-reply section response derives from it.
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
    public class DataSheetOutlineSectionAddBaseOperationResponseMessage : DataSheetOutlineSectionAddBaseOperationResponseMessageGenerated
    {
        public DataSheetOutlineSectionAddBaseOperationResponseMessage() : base()
        {
        }
    }
}
