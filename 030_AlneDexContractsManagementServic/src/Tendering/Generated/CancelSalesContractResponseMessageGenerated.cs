/*
 * Returns the outcome of cancelling a sales contract: Success, an error message, the contract as
 * it stands afterwards and a user task, each a WCF body member, plus a holder for unrecognized
 * data. Values are stored and returned as set, and no link between them is enforced here.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Interoperation;
using Fenlalio.CommonLibrary.Services.Contracts.Labels;
using Fenlalio.CommonLibrary.Services.Contracts.Messaging;


namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public class CancelSalesContractResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Success starts false and ErrorMessage null, so a response built but never filled reports
        /// failure with no text.
        /// </summary>
        private bool _success;
        private string _errorMessage;
        /// <summary>
        /// Both objects start null and may stay null whatever Success says, so readers should test
        /// for null before using them.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract _cancelledContract;
        private AlneDex.Services.Marketplace.Contracts.Tendering.UserTaskDataContract _currentUserTask;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember()]
        public bool Success
        {
            get
            {
                return this._success;
            }
            set
            {
                this._success = value;
            }
        }

        [MessageBodyMember()]
        public string ErrorMessage
        {
            get
            {
                return this._errorMessage;
            }
            set
            {
                this._errorMessage = value;
            }
        }

        /// <summary>
        /// Spelled CancelledContract, with a double l; the property name is the body element name,
        /// so renaming it changes the message.
        /// </summary>
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract CancelledContract
        {
            get
            {
                return this._cancelledContract;
            }
            set
            {
                this._cancelledContract = value;
            }
        }

        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.UserTaskDataContract CurrentUserTask
        {
            get
            {
                return this._currentUserTask;
            }
            set
            {
                this._currentUserTask = value;
            }
        }

        /// <summary>
        /// Not a body part; a serializer that supports IExtensibleDataObject keeps here the
        /// elements it could not map to the declared members.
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
