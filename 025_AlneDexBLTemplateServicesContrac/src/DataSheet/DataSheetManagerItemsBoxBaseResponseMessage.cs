/*
 * Items-box response message with no body members, either of its own or in its base. The items-box
 * search response derives from it.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using System.ServiceModel;
    
    
    [MessageContractAttribute()]
    public class DataSheetManagerItemsBoxBaseResponseMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.DataSheetManagerItemsBoxBaseResponseMessageGenerated
    {
    }
}
