/*
 * Generated base for the contract action request. It carries two body members, the chosen option
 * name and the contract, through WCF message serialization, and passes caller or request info to
 * the shared request base. The derived class adds only constructors, so every field sent comes
 * from here.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.DataContracts;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

	using AlneDex.BLTemplate.Services.Contracts.Tendering;

	using AlneDex.Services.Marketplace.Contracts.Tendering;

	/// <summary>
	/// HINT ("AlneDex.BLTemplate.ExecutionContractActionRequestMessage")
	/// </summary>
	[MessageContract()]
	public class ExecutionContractActionRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Protected, so only derived types can build the message without a caller or request info.
		/// </summary>
		protected ExecutionContractActionRequestMessageGenerated()
		{
		}

		/// <summary>
		/// The caller is handed straight to RequestMessageDataContract; neither body member is set
		/// here.
		/// </summary>
		public ExecutionContractActionRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
		{
		}

		public ExecutionContractActionRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
		{
		}

    
	/// <summary>
	/// MessageBodyMember puts this value in the message body under the property name. The setter
	/// stores whatever it gets, null included.
	/// </summary>
	[MessageBodyMember()]

        public string CurrentStepExecutedOptionName
        {
            get
            {
                return _currentStepExecutedOptionName;
            }
            
            set
            {
                _currentStepExecutedOptionName = value;
            }
        }
		
        private string _currentStepExecutedOptionName;
    
        /// <summary>
        /// The contract is stored exactly as given, and nothing checks it for null before the
        /// message is sent.
        /// </summary>
        [MessageBodyMember()]

        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract Contract
        {
            get
            {
                return _contract;
            }
            
            set
            {
                _contract = value;
            }
        }
		
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract _contract;
    
        /// <summary>
        /// NonSerialized keeps serializers that honour the attribute from copying the stored
        /// extension data.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Implements IExtensibleDataObject. It has no MessageBodyMember, so the message contract
        /// does not write it into the body; it returns whatever object was last assigned.
        /// </summary>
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
