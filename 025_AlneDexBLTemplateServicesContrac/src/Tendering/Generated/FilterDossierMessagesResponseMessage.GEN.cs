/*
 * Generated base for the dossier message filter response. It holds a single body member with the
 * message query results, plus extension data. No constructor is declared, so the implicit public
 * one leaves the result list null until the service assigns it.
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

	using Fenlalio.CommonLibrary.Services.Contracts.Messages;

	using Fenlalio.CommonLibrary.Services.Contracts.Auditing;

	using AlneDex.Services.Marketplace.Contracts.Tendering;

	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

	/// <summary>
	/// HINT ("AlneDex.BLTemplate.NWKPZ020FilterDossierMessagesResponseMessage") 
	/// </summary>
	[MessageContract()]
	public class FilterDossierMessagesResponseMessageGenerated : global::Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
	{
        
		#pragma warning disable 1591
    
    
	/// <summary>
	/// A CustomListDataContract of query result sets. A null list and an empty list are different
	/// states, so readers should handle both.
	/// </summary>
	[MessageBodyMember()]

        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressQueryResultSetDataContract> MessageQueryResult
        {
            get
            {
                return _messageQueryResult;
            }
            
            set
            {
                _messageQueryResult = value;
            }
        }
		
        /// <summary>
        /// The field starts null and is replaced, never appended to, by the setter.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressQueryResultSetDataContract> _messageQueryResult;
#pragma warning restore 1591


        /// <summary>
        /// This follows the restore directive, so warning 1591 applies here again. NonSerialized
        /// keeps serializers that honour it from copying the data.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Lacks MessageBodyMember, so it stays out of the message body and only returns what was
        /// assigned.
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
