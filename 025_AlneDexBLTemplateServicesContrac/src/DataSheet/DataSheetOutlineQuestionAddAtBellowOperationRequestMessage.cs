/*
 * Hand-written WCF message contract for the add-bellow question request; it has no members of its
 * own and differs from the add-above request only in its type name, since both generated bases
 * derive from DataSheetOutlineQuestionAddBaseOperationRequestMessage and add nothing but
 * ExtensionData.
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
    public class DataSheetOutlineQuestionAddAtBellowOperationRequestMessage : DataSheetOutlineQuestionAddAtBellowOperationRequestMessageGenerated
    {
        /// <summary>
        /// Protected and empty; it relies on the generated base's protected parameterless
        /// constructor being present.
        /// </summary>
        protected DataSheetOutlineQuestionAddAtBellowOperationRequestMessage()
        {
        }

        public DataSheetOutlineQuestionAddAtBellowOperationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public DataSheetOutlineQuestionAddAtBellowOperationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
