/*
 * Carries a request to save a list of function variables as a WCF message contract. The whole list
 * travels as one body member, a custom list data contract of variable data contracts. Constructors
 * forward the caller or request info to the base request type.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    [MessageContract]
    public class SaveVariablesRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        /// <summary>
        /// The setter stores the list reference itself, so later changes to that list show through
        /// this property.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<MathFunctionVariableDataContract> Variables { get { return _variables; } set { _variables = value; } }

        /// <summary>Implements IExtensibleDataObject.ExtensionData getter.</summary>
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }

        private CustomListDataContract<MathFunctionVariableDataContract> _variables;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        protected SaveVariablesRequestMessageGenerated() { }
        public SaveVariablesRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public SaveVariablesRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
