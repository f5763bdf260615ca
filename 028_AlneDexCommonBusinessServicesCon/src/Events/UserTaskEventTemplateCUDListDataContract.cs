namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    
    
    /// <summary>
    ///Classe genérica que permite associar aos data contracts um conjunto de operações CUD com os seus dados
    ///</summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    [System.SerializableAttribute()]
    public class UserTaskEventTemplateCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<UserTaskEventTemplateCreateDataContract, UserTaskEventTemplateUpdateDataContract> {
    }
}
