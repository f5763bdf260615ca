/*
 * Serves as the request message contract for adding an item to a data sheet selection. All content
 * comes from DataSheetSelectionAddItemRequestMessageGenerated: SelectionItem there, plus
 * DataSheetSelectionId inherited through the selection base request.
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
    public class DataSheetSelectionAddItemRequestMessage : DataSheetSelectionAddItemRequestMessageGenerated
    {
        #region ctors
        /// <summary>
        /// Protected, so outside code must supply a caller or request info when it builds the
        /// request.
        /// </summary>
        protected DataSheetSelectionAddItemRequestMessage() : base() { }

        /// <summary>
        /// Forwards the caller up through both generated and selection base layers.
        /// </summary>
        public DataSheetSelectionAddItemRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}

        /// <summary>
        /// Forwards existing request message info unchanged to the base chain.
        /// </summary>
        public DataSheetSelectionAddItemRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
        #endregion
    }
}
