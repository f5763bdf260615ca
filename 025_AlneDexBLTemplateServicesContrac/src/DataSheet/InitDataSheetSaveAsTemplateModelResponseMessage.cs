/*
 * Exposes the save-as-template reply under its own name, adding no members to the class it
 * extends.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitDataSheetSaveAsTemplateModelResponseMessage : InitDataSheetSaveAsTemplateModelResponseMessageGenerated
    {
    }
}
