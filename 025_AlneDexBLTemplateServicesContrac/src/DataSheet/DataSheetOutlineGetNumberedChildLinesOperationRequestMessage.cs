/*
 * Hand-written WCF message contract for the numbered get-child-lines request; it adds no members,
 * and its generated base contributes the optional StartLineIndex body member on top of the shared
 * child-lines request base.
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
    public class DataSheetOutlineGetNumberedChildLinesOperationRequestMessage : DataSheetOutlineGetNumberedChildLinesOperationRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must supply a caller or message info; without the matching
        /// protected constructor in the generated base this would not compile.
        /// </summary>
        protected DataSheetOutlineGetNumberedChildLinesOperationRequestMessage()
        {
        }

        public DataSheetOutlineGetNumberedChildLinesOperationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public DataSheetOutlineGetNumberedChildLinesOperationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
