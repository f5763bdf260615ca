/*
 * Public message contract for the offer-selection response; it declares no members, so its body is
 * exactly what InitDataSheetOfferSelectionModelResponseMessageGenerated defines.
 */
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Catalogs;
using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.Common.Helpers;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
   [MessageContract]
   public class InitDataSheetOfferSelectionModelResponseMessage : InitDataSheetOfferSelectionModelResponseMessageGenerated
    {

    }
}
