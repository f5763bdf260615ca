/*
 * Closes the add-template response chain as a concrete WCF message contract; all of its body parts
 * come from the generated base and the response classes beneath it.
 */
using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    [MessageContract]
    public class DataSheetAddTemplateBaseOperationResponseMessage : DataSheetAddTemplateBaseOperationResponseMessageGenerated
    {
        /// <summary>
        /// Only chains to the base, so no member is set when the response is created.
        /// </summary>
        public DataSheetAddTemplateBaseOperationResponseMessage() : base()
        {
        }
    }
}
