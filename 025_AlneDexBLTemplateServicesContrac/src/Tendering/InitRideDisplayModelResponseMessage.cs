/*
 * Public response type for the ride display model with an empty body. Every property, flag and the
 * ExtensionData slot come from the base, and because no constructor is declared it has the
 * implicit public parameterless one.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.ReferenceData.Services.Contracts.Core;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using Fenlalio.CommonLibrary.SOA.Validator.Annotation;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    
    [MessageContract()]
    public class InitRideDisplayModelResponseMessage : InitRideDisplayModelResponseMessageGenerated
    {
    }
}
