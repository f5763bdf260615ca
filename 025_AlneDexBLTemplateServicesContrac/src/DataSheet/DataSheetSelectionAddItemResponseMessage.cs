/*
 * Serves as the response message contract for the add-item-to-selection operation. Its
 * CreatedSelectionItem and SelectionItemsToRemove members come entirely from the generated base.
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
    public class DataSheetSelectionAddItemResponseMessage : DataSheetSelectionAddItemResponseMessageGenerated
    {
        /// <summary>
        /// Public parameterless constructor chaining to the generated base, which declares no
        /// constructors of its own.
        /// </summary>
        public DataSheetSelectionAddItemResponseMessage() : base() { }
    }
}
