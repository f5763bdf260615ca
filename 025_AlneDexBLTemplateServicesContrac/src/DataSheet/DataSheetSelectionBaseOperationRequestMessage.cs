/*
 * Serves as the shared request message contract for data sheet selection operations. The add-item
 * request derives from it. It adds no state, so each derived request carries the nullable
 * DataSheetSelectionId declared in the generated base.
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
    /// <summary>
    /// Any selection request derived from this class inherits DataSheetSelectionId and the
    /// DataSheetBaseRequestMessage members.
    /// </summary>
    [MessageContract]
    public class DataSheetSelectionBaseOperationRequestMessage : DataSheetSelectionBaseOperationRequestMessageGenerated
    {
        #region ctors
        /// <summary>
        /// Protected, leaving construction to derived types or to the public overloads.
        /// </summary>
        protected DataSheetSelectionBaseOperationRequestMessage() : base() { }

        /// <summary>
        /// Forwards the caller to the generated base, which passes it on to
        /// DataSheetBaseRequestMessage.
        /// </summary>
        public DataSheetSelectionBaseOperationRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}

        /// <summary>
        /// Forwards request message info unchanged through the generated base.
        /// </summary>
        public DataSheetSelectionBaseOperationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
        #endregion
    }
}
