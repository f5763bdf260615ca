/*
 * Wraps the generated versioned start reply in a non-generated class that adds no members, so its
 * body parts, defaults and ExtensionData all come from
 * StartProcedureProfileInstanceByVersionResponseMessageGenerated.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
    /// <summary>
    /// Its public parameterless constructor only calls the base one.
    /// </summary>
    [MessageContract]
    public class StartProcedureProfileInstanceByVersionResponseMessage : StartProcedureProfileInstanceByVersionResponseMessageGenerated
    {
        //---------------------------------------------------------------------
        // Constructors
        //---------------------------------------------------------------------		

        public StartProcedureProfileInstanceByVersionResponseMessage() : base() {}

        
    }
}
