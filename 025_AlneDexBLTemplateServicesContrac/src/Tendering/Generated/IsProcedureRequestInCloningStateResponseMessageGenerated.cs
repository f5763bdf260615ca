/*
 * Defines a WCF reply made of a bool flag, a ProcedureRequestStateDataContract and four strings,
 * each a body part. The accessors only read or write their fields. BaseState, State and StateLabel
 * are therefore not derived from one another and can disagree unless the service fills them
 * together.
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
    public class IsProcedureRequestInCloningStateResponseMessageGenerated : ResponseMessageDataContract
                                                                                       , IExtensibleDataObject
    {
        
        /// <summary>
        /// A plain bool that defaults to false, so an unset reply reads as not cloning.
        /// </summary>
        [MessageBodyMember()]
        public bool IsCloning
        {
            get { return this._isCloning; }
            set { this._isCloning = value; }
        }

        /// <summary>
        /// A structured state object sent beside the State string; it is null until assigned.
        /// </summary>
        [MessageBodyMember()]
        public ProcedureRequestStateDataContract BaseState
        {
            get { return this._baseState; }
            set { this._baseState = value; }
        }
        
        [MessageBodyMember()]
        public string State
        {
            get { return this._state; }
            set { this._state = value; }
        }
        
        /// <summary>
        /// The label text is stored as given; nothing here looks it up from State.
        /// </summary>
        [MessageBodyMember()]
        public string StateLabel
        {
            get { return this._stateLabel; }
            set { this._stateLabel = value; }
        }

        /// <summary>
        /// Stored verbatim; null is a legal value and is what an unset reply carries.
        /// </summary>
        [MessageBodyMember()]
        public string OriginalRequestReference
        {
            get { return this._originalRequestReference; }
            set { this._originalRequestReference = value; }
        }
        
        /// <summary>
        /// Independent of StateLabel; the two labels are filled separately.
        /// </summary>
        [MessageBodyMember()]
        public string BuyerDossierStateLabel
        {
            get { return this._buyerDossierStateLabel; }
            set { this._buyerDossierStateLabel = value; }
        }
        
        #region Private members
        [NonSerialized()]
        ExtensionDataObject _extensionDataField;
        bool _isCloning;
        ProcedureRequestStateDataContract _baseState;
        string _state;
        string _stateLabel;
        string _originalRequestReference;
        string _buyerDossierStateLabel;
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
