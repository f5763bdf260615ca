/*
 * Serves as the response message contract for the save-data-sheet-template operation. It declares
 * no members, so every header and body part it carries comes from
 * DataSheetSaveDataSheetTemplateOperationResponseMessageGenerated.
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
    public class DataSheetSaveDataSheetTemplateOperationResponseMessage : DataSheetSaveDataSheetTemplateOperationResponseMessageGenerated
    {
        /// <summary>
        /// Public and parameterless, so the service can create an empty response and then fill the
        /// inherited members before returning it.
        /// </summary>
        public DataSheetSaveDataSheetTemplateOperationResponseMessage() : base() { }
    }
}
