/*
 * Hand-written procedure workflow dossier view model request over its generated base, adding no
 * members. It repeats the three constructors, one protected and parameterless and two public ones
 * taking a request caller or request info, and each passes its argument unchanged to the generated
 * class.
 */
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Workflow
{
    [MessageContract()]
    public partial class InitProcedureWorkflowDossierViewModelRequestMessage: Generated.InitProcedureWorkflowDossierViewModelRequestMessageGenerated
    {
        protected InitProcedureWorkflowDossierViewModelRequestMessage()
        {}

        public InitProcedureWorkflowDossierViewModelRequestMessage(IRequestCaller reqCaller):
            base(reqCaller)
        {}

        public InitProcedureWorkflowDossierViewModelRequestMessage(RequestMessageInfo reqInfo):
            base(reqInfo)
        {}
    }
}
