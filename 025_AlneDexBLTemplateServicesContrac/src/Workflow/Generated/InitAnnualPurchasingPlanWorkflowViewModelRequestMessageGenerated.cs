/*
 * Generated request message contract for initializing the annual purchasing plan workflow view
 * model, built on the library's RequestMessageDataContract. Its three body members are a procedure
 * profile name, an optional profile version and a controller init action name, alongside an
 * extension data slot. The hand-written InitAnnualPurchasingPlanWorkflowViewModelRequestMessage
 * derives from it and chains its constructors here.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.App;
using AlneDex.Services.Marketplace.Contracts;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace AlneDex.BLTemplate.Services.Contracts.Workflow.Generated
{
    [MessageContract()]
    public partial class InitAnnualPurchasingPlanWorkflowViewModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        private string _procedureProfileName;
        
        /// <summary>
        /// Null means no version was given and is distinct from 0; no range check is applied, so
        /// negatives are stored too.
        /// </summary>
        private Nullable<int> _profileVersion;
        
        private string _controllerInitActionName;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code has to pass a request caller or request info; the derived
        /// message's protected constructor calls this one.
        /// </summary>
        protected InitAnnualPurchasingPlanWorkflowViewModelRequestMessageGenerated()
        {
        }

        public InitAnnualPurchasingPlanWorkflowViewModelRequestMessageGenerated(IRequestCaller reqCaller):
            base(reqCaller)
        {}

        public InitAnnualPurchasingPlanWorkflowViewModelRequestMessageGenerated(RequestMessageInfo reqInfo):
            base(reqInfo)
        {}
        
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
        
        /// <summary>
        /// Like the other body members, the attribute sets no Name, so the property name is written
        /// as the element name in the body.
        /// </summary>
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
