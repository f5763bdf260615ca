/*
 * WCF message contract returned from sales-contract activation. It carries the activated sales
 * contract and the current user task as two body members. The class derives from
 * ResponseMessageDataContract, and it implements IExtensibleDataObject through ExtensionData.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContractAttribute()]
    public class ActivateSalesContractResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        /// <summary>
        /// Reference-typed, so it stays null when the service does not set it. Readers should check
        /// it before use.
        /// </summary>
        private SalesContractDataContract _activeContract;

        /// <summary>
        /// Also null unless set, independently of ActiveContract.
        /// </summary>
        private UserTaskDataContract _currentUserTask;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public SalesContractDataContract ActiveContract {
            get {
                return this._activeContract;
            }
            set {
                this._activeContract = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public UserTaskDataContract CurrentUserTask {
            get {
                return this._currentUserTask;
            }
            set {
                this._currentUserTask = value;
            }
        }

        /// <summary>
        /// Not a body member, so it is not serialized as a message part. It is only the
        /// IExtensibleDataObject store for unrecognised data.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }

        public ActivateSalesContractResponseMessageGenerated()
        {
        }
    }
}
