/*
 * Generated request message contract for initializing the procedure workflow dossier view model,
 * built on the library's RequestMessageDataContract. It carries three body members (profile name,
 * optional profile version and controller init action name) and an extension data slot. The
 * hand-written InitProcedureWorkflowDossierViewModelRequestMessage derives from it, and its
 * constructors chain to these.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace AlneDex.BLTemplate.Services.Contracts.Workflow.Generated
{
    [MessageContract()]
    public partial class InitProcedureWorkflowDossierViewModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        private string _procedureProfileName;
        
        /// <summary>
        /// Nullable&lt;int&gt;, so an omitted version (null) is distinct from 0; any int, negatives
        /// included, is stored as given.
        /// </summary>
        private Nullable<int> _profileVersion;
        
        private string _controllerInitActionName;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so code outside the hierarchy must use a constructor that takes a request
        /// caller or request info.
        /// </summary>
        protected InitProcedureWorkflowDossierViewModelRequestMessageGenerated()
        {
        }

        public InitProcedureWorkflowDossierViewModelRequestMessageGenerated(IRequestCaller reqCaller):
            base(reqCaller)
        {}

        public InitProcedureWorkflowDossierViewModelRequestMessageGenerated(RequestMessageInfo reqInfo):
            base(reqInfo)
        {}

        /// <summary>
        /// The attribute sets no Name, so the property name is the body element name; renaming it
        /// changes the message format.
        /// </summary>
        [MessageBodyMember()]
        public string ProcedureProfileName
        {
            get
            {
                return _procedureProfileName;
            }
            set
            {
                _procedureProfileName = value;
            }
        }
        
        [MessageBodyMember()]
        public Nullable<int> ProfileVersion
        {
            get
            {
                return _profileVersion;
            }
            set
            {
                _profileVersion = value;
            }
        }
        
        [MessageBodyMember()]
        public string ControllerInitActionName
        {
            get
            {
                return _controllerInitActionName;
            }
            set
            {
                _controllerInitActionName = value;
            }
        }

        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
