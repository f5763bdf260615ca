/*
 * Concrete response contract for adding an outline. The question-add, section-add and add-template
 * responses derive from it and inherit its new-outline and parent-outline members.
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
    public class DataSheetOutlineAddBaseOperationResponseMessage : DataSheetOutlineAddBaseOperationResponseMessageGenerated
    {
        public DataSheetOutlineAddBaseOperationResponseMessage() : base()
        {
        }
    }
}
