namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
    using Fenlalio.CommonLibrary.Common.Enum;

    
    /// <summary>
    /// Response message
    /// </summary>
    [MessageContract]
    public class EmailTemplateGetAllResponseMessage : EmailTemplateGetAllResponseMessageGenerated
    {
    }
}
