/*
 * Response message for removing a line. It declares nothing, and its body is the base class's
 * ItemLinesToRefresh list.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using System.ServiceModel;
    
    
    [MessageContractAttribute()]
    public class DataSheetLineRemoveBaseOperationResponseMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.DataSheetLineRemoveBaseOperationResponseMessageGenerated
    {
    }
}
