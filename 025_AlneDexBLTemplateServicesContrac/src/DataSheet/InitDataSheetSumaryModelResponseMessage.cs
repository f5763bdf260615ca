/*
 * Exposes the summary reply as its own type, adding nothing to the class it extends.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;

    [System.ServiceModel.MessageContractAttribute()]
    public class InitDataSheetSumaryModelResponseMessage : InitDataSheetSumaryModelResponseMessageGenerated
    {
    }
}
