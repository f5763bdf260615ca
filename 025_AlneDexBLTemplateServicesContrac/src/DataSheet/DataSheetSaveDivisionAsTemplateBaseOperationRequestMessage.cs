/*
 * Serves as the request message contract for the save-division-as-template operation. It adds no
 * state and only forwards each constructor to its generated base. Through that base it carries
 * TemplateName and TemplateType on top of the data-line request members.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Query;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Sys.Context;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Query;
using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.PurchasingRequest;
using AlneDex.Services.Community.Contracts.Query;
using AlneDex.Services.Marketplace.Contracts.Contract;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    [MessageContract]
    public class DataSheetSaveDivisionAsTemplateBaseOperationRequestMessage : DataSheetSaveDivisionAsTemplateBaseOperationRequestMessageGenerated
    {
        #region ctors
        /// <summary>
        /// Protected, so code outside the hierarchy must build a request from either a caller or
        /// existing request info.
        /// </summary>
        protected DataSheetSaveDivisionAsTemplateBaseOperationRequestMessage() : base() { }

        /// <summary>
        /// Passes the caller straight to the base chain, which decides what is taken from it.
        /// </summary>
        public DataSheetSaveDivisionAsTemplateBaseOperationRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}

        /// <summary>
        /// Passes the given request message info up unchanged to the generated base.
        /// </summary>
        public DataSheetSaveDivisionAsTemplateBaseOperationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
        #endregion
    }
}
