/*
 * Declares the WCF request message that asks for a profile document's unique name, given a PPI
 * unique identifier and a procedure workflow hook name. Both values are plain strings in the
 * message body and stay null until set. The constructors pass their arguments straight to
 * RequestMessageDataContract and add no checks.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContractAttribute()]
    public class GetProfileDocUniqueNameByPPIUniqueIdentifierRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        [System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        private string _pPIUniqueIdentifier;
        /// <summary>
        /// Sent as a second body part beside PPIUniqueIdentifier; this type enforces no relation
        /// between the two values.
        /// </summary>
        private string _procedureWorkflowHookName;
        /// <summary>
        /// Protected, so it can be called only from derived types, such as the matching request
        /// message in the Tendering namespace.
        /// </summary>
        protected GetProfileDocUniqueNameByPPIUniqueIdentifierRequestMessageGenerated() : 
                base()
        {
        }
        public GetProfileDocUniqueNameByPPIUniqueIdentifierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public GetProfileDocUniqueNameByPPIUniqueIdentifierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        [MessageBodyMember()]
        public string PPIUniqueIdentifier
        {
            get
            {
                return this._pPIUniqueIdentifier;
            }
            set
            {
                this._pPIUniqueIdentifier = value;
            }
        }
        [MessageBodyMember()]
        public string ProcedureWorkflowHookName
        {
            get
            {
                return this._procedureWorkflowHookName;
            }
            set
            {
                this._procedureWorkflowHookName = value;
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
