/*
 * Generated base for the lot template export response. A success flag and the identifier of the
 * produced template file go in the message body, with extension data kept beside them. No
 * constructor is declared, so the implicit public one leaves Success false and TemplateFileId
 * null.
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
	/// HINT ("AlneDex.BLTemplate.ExportRequestLotTemplateResponseMessage") 
	/// </summary>
	[MessageContract()]
	public class ExportRequestLotTemplateResponseMessageGenerated : global::Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
	{
        
		#pragma warning disable 1591
    
    
	/// <summary>
	/// False is also the state of a response nobody filled in, so readers cannot tell an unset flag
	/// from a reported failure.
	/// </summary>
	[MessageBodyMember()]

        public bool Success
        {
            get
            {
                return _success;
            }
            
            set
            {
                _success = value;
            }
        }
		
        private bool _success;
    
    
	/// <summary>
	/// The file identifier is a plain string. It reads null when the service never set it.
	/// </summary>
	[MessageBodyMember()]

        public string TemplateFileId
        {
            get
            {
                return _templateFileId;
            }
            
            set
            {
                _templateFileId = value;
            }
        }
		
        private string _templateFileId;
#pragma warning restore 1591


        /// <summary>
        /// Placed after the restore directive, so warning 1591 covers these members again.
        /// NonSerialized keeps serializers that honour it away from the stored data.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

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
