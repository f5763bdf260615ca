/*
 * Carries the response for the proposal-list model: an optional user task id, a list of user-task
 * query results and a pass code, each a field-backed body part with no checks. No constructor is
 * declared, so the type gets the implicit public parameterless one, unlike the request messages,
 * which need a caller or request info.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA.Validator.Annotation;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public class InitRequestProposalListModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Null means no task id. A set id is not checked against the entries of UserTaskList.
        /// </summary>
        private Nullable<long> _userTaskId;
        /// <summary>
        /// The list reference is stored as given, so the message shares it with whoever assigned
        /// it.
        /// </summary>
        private CustomListDataContract<UserTaskWithBusinessTypeAndStateClosedQueryResultSetDataContract> _userTaskList;
        private string _passCode;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        [MessageBodyMember()]
        public Nullable<long> UserTaskId
        {
            get
            {
                return this._userTaskId;
            }
            set
            {
                this._userTaskId = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<UserTaskWithBusinessTypeAndStateClosedQueryResultSetDataContract> UserTaskList
        {
            get
            {
                return this._userTaskList;
            }
            set
            {
                this._userTaskList = value;
            }
        }

        [MessageBodyMember()]
        public string PassCode
        {
            get
            {
                return this._passCode;
            }
            set
            {
                this._passCode = value;
            }
        }

        /// <summary>
        /// Not a body member, so it is not sent as a message part.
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
