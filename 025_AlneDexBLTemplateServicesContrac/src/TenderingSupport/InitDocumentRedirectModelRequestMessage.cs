/*
 * Provides the document redirect request message that callers use. It adds no members, so its body
 * is the generated DocumentUId, DocumentClassName and ControllerInitActionName.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.PExceptions;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Contracts;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;

    [MessageContract()]
    public class InitDocumentRedirectModelRequestMessage : InitDocumentRedirectModelRequestMessageGenerated {
        
        /// <summary>
        /// These constructors only forward to the base, since C# does not inherit constructors.
        /// </summary>
        protected InitDocumentRedirectModelRequestMessage() { }
        public InitDocumentRedirectModelRequestMessage(IRequestCaller reqCaller)
    : base(reqCaller)
    { }
 public InitDocumentRedirectModelRequestMessage(RequestMessageInfo reqInfo)
    : base(reqInfo)
    { }
    }
}
