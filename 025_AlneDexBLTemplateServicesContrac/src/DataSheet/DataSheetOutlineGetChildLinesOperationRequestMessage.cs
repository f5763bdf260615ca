/*
 * Hand-written WCF message contract for the get-child-lines request; it adds no members and only
 * forwards each constructor to the generated base, which in turn forwards to
 * DataSheetDataLineGetChildLinesBaseOperationRequestMessage.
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
    public class DataSheetOutlineGetChildLinesOperationRequestMessage : DataSheetOutlineGetChildLinesOperationRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so code outside the type hierarchy must build the request from a caller or
        /// message info; it chains implicitly to the generated base's protected parameterless
        /// constructor.
        /// </summary>
        protected DataSheetOutlineGetChildLinesOperationRequestMessage()
        {
        }

        public DataSheetOutlineGetChildLinesOperationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public DataSheetOutlineGetChildLinesOperationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
