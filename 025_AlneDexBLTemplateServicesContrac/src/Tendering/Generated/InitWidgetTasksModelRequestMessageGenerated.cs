/*
 * Defines a WCF request that carries a string identifier, an optional buyer-side flag and a
 * controller action name as body parts. The constructors only forward the caller or request info
 * to RequestMessageDataContract, and the properties are plain wrappers around their fields.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;

    [MessageContract()]
    public class InitWidgetTasksModelRequestMessageGenerated : RequestMessageDataContract
                                                                           , IExtensibleDataObject
    {
        /// <summary>
        /// Protected, so outside code has to supply an IRequestCaller or a RequestMessageInfo,
        /// while subclasses can still chain to it.
        /// </summary>
        protected InitWidgetTasksModelRequestMessageGenerated() : base() { }
    
        public InitWidgetTasksModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    
        public InitWidgetTasksModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        [MessageBodyMember()]
        public string DossierUniqueIdentifier
        {
            get { return this._dossierUniqueIdentifier; }
            set { this._dossierUniqueIdentifier = value; }
        }
        
        /// <summary>
        /// Nullable, so null means the flag was not supplied, which is distinct from false.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> IsBuyerSide
        {
            get { return this._isBuyerSide; }
            set { this._isBuyerSide = value; }
        }
        
        /// <summary>
        /// Stored as given; nothing here checks the name against any action.
        /// </summary>
        [MessageBodyMember()]
        public string ControllerInitActionName
        {
            get { return this._controllerInitActionName; }
            set { this._controllerInitActionName = value; }
        }
        
        #region Private members
        /// <summary>
        /// Excluded from runtime field serialization by NonSerialized.
        /// </summary>
        [NonSerialized()]
        ExtensionDataObject _extensionDataField;
        string _dossierUniqueIdentifier;
        System.Nullable<bool> _isBuyerSide;
        string _controllerInitActionName;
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
