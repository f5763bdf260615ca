/*
 * Serves as the response message contract for the save-division-as-template operation. It declares
 * nothing of its own, so its content is that of the generated base, which adds only extension data
 * to the data-line response members.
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
    public class DataSheetSaveDivisionAsTemplateBaseOperationResponseMessage : DataSheetSaveDivisionAsTemplateBaseOperationResponseMessageGenerated
    {
        /// <summary>
        /// Public parameterless constructor that simply chains to the generated base.
        /// </summary>
        public DataSheetSaveDivisionAsTemplateBaseOperationResponseMessage() : base() { }
    }
}
