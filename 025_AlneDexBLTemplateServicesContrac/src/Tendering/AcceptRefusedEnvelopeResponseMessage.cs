/*
 * Wraps the generated refused envelope reply in a non-generated class that adds no members. Since
 * that base declares no body members, no body parts are declared here either.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Its public parameterless constructor only calls the base one.
    /// </summary>
    [MessageContract]
    public class AcceptRefusedEnvelopeResponseMessage : AcceptRefusedEnvelopeResponseMessageGenerated
    {
        //---------------------------------------------------------------------
        // Constructors
        //---------------------------------------------------------------------		

        public AcceptRefusedEnvelopeResponseMessage() : base() {}

        
    }
}
