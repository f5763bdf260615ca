namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Generated;

    /// <summary>
    /// Message for the operation GetProceduresHelperModel (Service ProcedureRequest).
    /// </summary>
    [MessageContract]
    public class InitProceduresHelperModelResponseMessage : InitProceduresHelperModelResponseMessageGenerated
    {

    }
}
