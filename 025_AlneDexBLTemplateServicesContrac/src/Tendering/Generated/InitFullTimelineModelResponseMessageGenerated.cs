/*
 * Carries the response body for the full-timeline model: an opportunity dossier, a buyer dossier,
 * a string named CurrentPPI, a nullable buyer-side flag and a document identifier. The generated
 * class holds one private field per member behind plain get/set properties. The
 * Tendering-namespace class adds only a public parameterless constructor. Nothing here makes the
 * two dossiers exclusive or ties either one to IsBuyerSide, so a response may carry both, one or
 * neither.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /////////////////////////////////////////////////////////////////
    /// USAGE WARNING
    /// <br></br><br></br>This code is generated automatically, it is not advised to modify it.
    /// If you want to add custom methods to a generated class, you should do it in the nonGenerated partner class
    /// You do not need to change anything on this class specifically.    
    /// </summary>
    [MessageContract()]
    public class InitFullTimelineModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        private AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierDataContract _currentOpportunityDossier;
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract _currentBuyerDossier;
        
        private string _currentPPI;
        
        /// <summary>
        /// Declared as bool?, which is the same type as the System.Nullable&lt;bool&gt; property
        /// that exposes it.
        /// </summary>
        private bool? _isBuyerSide;
        
        /// <summary>
        /// Backs DocumentUniqueIdentifier, the body part's name in this response, which differs
        /// from the DocUniqueIdentifier name used by the timeline request.
        /// </summary>
        private string _documentUniqueIdentifier;
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Each body member is read and written without checks; a null dossier is sent when the
        /// service leaves it unset.
        /// </summary>
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierDataContract CurrentOpportunityDossier
        {
            get
            {
                return this._currentOpportunityDossier;
            }
            set
            {
                this._currentOpportunityDossier = value;
            }
        }
        
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract CurrentBuyerDossier
        {
            get
            {
                return this._currentBuyerDossier;
            }
            set
            {
                this._currentBuyerDossier = value;
            }
        }
        
        [MessageBodyMember()]
        public string CurrentPPI
        {
            get
            {
                return this._currentPPI;
            }
            set
            {
                this._currentPPI = value;
            }
        }
        
        /// <summary>
        /// Null leaves the side unstated, which a consumer must handle apart from false.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> IsBuyerSide
        {
            get
            {
                return this._isBuyerSide;
            }
            set
            {
                this._isBuyerSide = value;
            }
        }
        
        [MessageBodyMember()]
        public string DocumentUniqueIdentifier
        {
            get
            {
                return this._documentUniqueIdentifier;
            }
            set
            {
                this._documentUniqueIdentifier = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Adds no members, so its body parts are exactly those of the generated base.
    /// </summary>
    [MessageContract()]
    public class InitFullTimelineModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitFullTimelineModelResponseMessageGenerated
    {
        public InitFullTimelineModelResponseMessage()
        {
        }
    }
}
