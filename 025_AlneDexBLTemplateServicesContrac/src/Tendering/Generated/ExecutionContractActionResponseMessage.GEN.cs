/*
 * Generated base for the contract action response. Three body members tell the caller which step
 * to go to, whether to go there, and any error text, while extension data sits outside the body.
 * No constructor is declared, so the implicit public one leaves DorviFen and ErrorMessage null and
 * the flag false.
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

	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

	/// <summary>
	/// HINT ("AlneDex.BLTemplate.ExecutionContractActionResponseMessage") HINT ("AlneDex.BLTemplate.ExecutionContractActionResponseMessage")
	/// </summary>
	[MessageContract()]
	public class ExecutionContractActionResponseMessageGenerated : global::Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
	{
        
		#pragma warning disable 1591
    
    
	/// <summary>
	/// Holds a StepMetaDataDataContract, which stays null unless the service sets it.
	/// </summary>
	[MessageBodyMember()]

        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract DorviFen
        {
            get
            {
                return _dorviFen;
            }
            
            set
            {
                _dorviFen = value;
            }
        }
		
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
    
    
	/// <summary>
	/// Defaults to false, so a response that never sets it asks for no redirect.
	/// </summary>
	[MessageBodyMember()]

        public bool NeedsRedirectToDorviFen
        {
            get
            {
                return _needsRedirectToDorviFen;
            }
            
            // Stores the value as given; the pairing with DorviFen described on the field is left
            // to the code that fills the response.
            set
            {
                _needsRedirectToDorviFen = value;
            }
        }
		
        /// <summary>
        /// Keep the redirect flag and DorviFen consistent. A true flag with a null DorviFen gives
        /// the consumer nowhere to go.
        /// </summary>
        private bool _needsRedirectToDorviFen;
        /// <summary>
		/// HINT ("AlneDex.BLTemplate.ErrorMessage") This can be used for communicating errors or messages back to the UI
		/// </summary>
	[MessageBodyMember()]

        public string ErrorMessage
        {
            get
            {
                return _errorMessage;
            }
            
            // Any string is stored, including null and empty, and both read as no message unless
            // the consumer treats them differently.
            set
            {
                _errorMessage = value;
            }
        }
		
        private string _errorMessage;
#pragma warning restore 1591


        /// <summary>
        /// These members follow the restore directive, so warning 1591 applies to them again under
        /// the project's setting. NonSerialized keeps serializers that honour it from copying the
        /// data.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Not marked MessageBodyMember, so it never appears in the message body; it only holds
        /// what was assigned.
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
