using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    [MessageContract()]
    public partial  class DataSheetPriceListQuestionMoveToNextLineInFormOperationResponseMessage: DataSheetPriceListQuestionMoveToNextLineInFormOperationResponseMessageGenerated 
    {
    }
}
