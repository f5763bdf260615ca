/*
 * Concrete message contract over the generated base response; every other response message in this
 * namespace derives from it, either directly or through other responses.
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
    public class DataSheetBaseResponseMessage : DataSheetBaseResponseMessageGenerated
    {
        public DataSheetBaseResponseMessage() : base()
        {
        }
    }
}
