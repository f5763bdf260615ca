/*
 * Public message contract that declares no members of its own, so all of its body members come
 * from InitDataSheetManagerModelResponseMessageGenerated, and changes to the body belong there.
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
   public class InitDataSheetManagerModelResponseMessage : InitDataSheetManagerModelResponseMessageGenerated
    {

    }
}
