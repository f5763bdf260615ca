/*
 * Hand-written WCF message contract for the outline move request; it declares no members and
 * passes each constructor argument straight to its generated base, which forwards it to
 * DataSheetDataLineMoveBaseOperationRequestMessage.
 */
using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Common.DataGridManagement;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceDataDataGridConfig;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceDataDataGridConfigKeys;
using AlneDex.Services.Community.Contracts.Constants;
using Fenlalio.ReferenceData.Common.DataGridManagement.TreeDataSources.Filters;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    [MessageContract]
    public class DataSheetOutlineMoveBaseOperationRequestMessage : DataSheetOutlineMoveBaseOperationRequestMessageGenerated
    {
        /// <summary>
        /// Kept protected so that only derived code can create an instance without a caller or
        /// message info.
        /// </summary>
        protected DataSheetOutlineMoveBaseOperationRequestMessage()
        {
        }

        public DataSheetOutlineMoveBaseOperationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public DataSheetOutlineMoveBaseOperationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
