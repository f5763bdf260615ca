/*
 * Defines a WCF response made of a dossier identifier and side, two optional flags and a list of
 * GetUserTaskByObjectKeyQueryResultSetDataContract rows, each one a body part. The accessors only
 * store and return their fields. IsBuyerSide here is therefore independent of the value sent in
 * the request, and the service must set it if the client needs it echoed.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [MessageContract()]
    public class InitWidgetTasksModelResponseMessageGenerated : ResponseMessageDataContract
                                                                            , IExtensibleDataObject
    {
        
        [MessageBodyMember()]
        public string DossierUniqueIdentifier
        {
            get { return this._dossierUniqueIdentifier; }
            set { this._dossierUniqueIdentifier = value; }
        }

        /// <summary>
        /// A free string sent alongside the IsBuyerSide flag; nothing keeps the two consistent.
        /// </summary>
        [MessageBodyMember()]
        public string DossierSide
        {
            get { return this._dossierSide; }
            set { this._dossierSide = value; }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> IsBuyerSide
        {
            get { return this._isBuyerSide; }
            set { this._isBuyerSide = value; }
        }
        
        /// <summary>
        /// Has three states, and null means the service left it unset, which a client has to handle
        /// apart from false.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> CanCreateTask
        {
            get { return this._canCreateTask; }
            set { this._canCreateTask = value; }
        }
        
        /// <summary>
        /// Null until set, so readers must handle a missing list as well as an empty one.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<GetUserTaskByObjectKeyQueryResultSetDataContract> TasksList
        {
            get { return this._tasksList; }
            set { this._tasksList = value; }
        }
        
        #region Private members
        [NonSerialized()]
        ExtensionDataObject _extensionDataField;
        string _dossierUniqueIdentifier;
        string _dossierSide;
        System.Nullable<bool> _isBuyerSide;
        System.Nullable<bool> _canCreateTask;
        CustomListDataContract<GetUserTaskByObjectKeyQueryResultSetDataContract> _tasksList;
        #endregion

        #region IExtensibleDataObject implementation
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        #endregion IExtensibleDataObject implementation
    }

}
