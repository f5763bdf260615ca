/*
 * Public response type that inherits the size flag from its base unchanged.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using System.ServiceModel;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class GetProcedureAllDocumentsSizeResponseMessage : Generated.GetProcedureAllDocumentsSizeResponseMessageGenerated {
    }
}
