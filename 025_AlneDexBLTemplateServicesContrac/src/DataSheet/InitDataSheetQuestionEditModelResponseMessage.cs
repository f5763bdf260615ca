/*
 * Public message contract for the question-edit response; it declares no members, so its body is
 * exactly what InitDataSheetQuestionEditModelResponseMessageGenerated defines.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.Common.Helpers;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
   [MessageContract]
   public class InitDataSheetQuestionEditModelResponseMessage : InitDataSheetQuestionEditModelResponseMessageGenerated
    {
    }
}
