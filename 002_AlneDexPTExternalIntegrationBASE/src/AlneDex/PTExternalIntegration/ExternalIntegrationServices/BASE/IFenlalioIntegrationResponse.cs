/*
 * Declares a WCF callback contract that receives create, read, update, delete, notify and fault
 * messages as one-way operations, so senders get no reply and each handler returns void.
 */
namespace AlneDex.PTExternalIntegration.ExternalIntegrationServices.BASE {
    using System.ServiceModel;
    
    
    /// <summary>
    /// Operations without an explicit Action take a default one that WCF builds from this contract
    /// namespace, the interface name and the operation name.
    /// </summary>
    [ServiceContractAttribute(Namespace="http://www.w3.org/2005/08/addressing")]
    public interface IFenlalioIntegrationResponse {
        
        /// <summary>
        /// Only this operation sets its Action, so incoming messages whose action is "create" are
        /// sent to createResponse.
        /// </summary>
        [OperationContract(Action="create", IsOneWay=true)]
        void createResponse(AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE.createResponse inputParameters);
        
        [OperationContract(IsOneWay=true)]
        void readResponse(AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE.readResponse inputParameters);
        
        [OperationContract(IsOneWay=true)]
        void updateResponse(AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE.updateResponse inputParameters);
        
        [OperationContract(IsOneWay=true)]
        void deleteResponse(AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE.deleteResponse inputParameters);
        
        [OperationContract(IsOneWay=true)]
        void notify(AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE.notify inputParameters);
        
        [OperationContract(IsOneWay=true)]
        void fault(AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE.Fault inputParameters);
    }
}
