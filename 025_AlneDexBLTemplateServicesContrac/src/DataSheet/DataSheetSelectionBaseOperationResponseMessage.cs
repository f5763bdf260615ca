/*
 * Serves as the shared response message contract for data sheet selection operations, and the
 * add-item response derives from it. Apart from what DataSheetBaseResponseMessage provides, its
 * only content is the extension data declared in the generated base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Query;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Sys.Context;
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
    public class DataSheetSelectionBaseOperationResponseMessage : DataSheetSelectionBaseOperationResponseMessageGenerated
    {
        /// <summary>
        /// Public parameterless constructor that only chains to the generated base.
        /// </summary>
        public DataSheetSelectionBaseOperationResponseMessage() : base() { }
    }
}
