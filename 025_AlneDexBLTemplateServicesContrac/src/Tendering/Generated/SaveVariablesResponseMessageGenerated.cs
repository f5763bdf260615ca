/*
 * Carries the reply of a save-variables call, returning the variables list as a single WCF message
 * body member over a private field. It uses the same member type as the request, so the same list
 * type goes out and comes back. The member is null until set.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    [MessageContract]
    public class SaveVariablesResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        [MessageBodyMember]
        public CustomListDataContract<MathFunctionVariableDataContract> Variables { get { return _variables; } set { _variables = value; } }

        /// <summary>Implements IExtensibleDataObject.ExtensionData getter.</summary>
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }

        private CustomListDataContract<MathFunctionVariableDataContract> _variables;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        public SaveVariablesResponseMessageGenerated() { }
    }
}
