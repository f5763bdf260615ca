/*
 * Wraps the generated partial reply analysis reply in a non-generated class with no members of its
 * own, so Success, ErrorMessage and the merged identifier come from the base.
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
    /// The constructor only calls the base one.
    /// </summary>
    [MessageContract]
    public class AcceptPartialReplyAnalysisResponseMessage : AcceptPartialReplyAnalysisResponseMessageGenerated
    {
        //---------------------------------------------------------------------
        // Constructors
        //---------------------------------------------------------------------		

        public AcceptPartialReplyAnalysisResponseMessage() : base() {}

        
    }
}
