/*
 * Carries fourteen response values as a WCF message contract. Each value is a body part at a fixed
 * position, and there is also an extension-data slot that is not a body part. With IsWrapped=false
 * the parts are written straight under the SOAP body with no wrapper element, so the Order numbers
 * alone fix their sequence. Every property only reads or writes its own private field with no
 * checks, so any value, null included, passes through unchanged.
 * InitBiddersRepliesListModelResponseMessage derives from this class and adds nothing, so it
 * carries exactly these parts.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.Runtime.Serialization;
using System;

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class InitBiddersRepliesListModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
    
    /// <summary>
    /// Nothing here ties _currentListDetail to _currentList or checks that _currentList is one of
    /// the entries in _allLists, so whoever fills the response sets each on its own.
    /// </summary>
    private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureBiddersRepliesListToPublishDataContract _currentList;
    
    private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureBiddersRepliesListToPublishDetailDataContract _currentListDetail;
    
    private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureBiddersRepliesListToPublishDataContract> _allLists;
    
    private string _requestUniqueIdentifier;
    
    /// <summary>
    /// The nullable flags in this class have three states: true, false and null. Null is never
    /// turned into false here, so a receiver has to treat an unset flag as its own case.
    /// </summary>
    private System.Nullable<bool> _canCreateNewVersion;
    
    private System.Nullable<bool> _allMainFormsConfirmed;
    
    private string _disclaimer;
    
    private System.Nullable<bool> _isPublic;
    
    private string _processCodeBuyer;
    
    private string _supplierBusinessCardName;
    
    private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
    
    private System.Nullable<bool> _isPublishBiddersListAvailable;
    
    private System.Nullable<bool> _isPublishBiddersRepliesListAvailable;
    
    /// <summary>
    /// Because _phaseId is a nullable long, a missing phase arrives as null rather than 0, and 0
    /// stays an ordinary value.
    /// </summary>
    private System.Nullable<long> _phaseId;
    
    /// <summary>
    /// NonSerialized keeps this field out of field-based runtime serialization, and it is read and
    /// written only through ExtensionData.
    /// </summary>
    [System.NonSerialized()]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    
    /// <summary>
    /// Order runs from 0 to 13 without gaps and fixes where each part sits in the body. Renumbering
    /// or inserting a member in the middle changes the layout both ends must agree on, while a new
    /// member appended at Order 14 leaves existing positions as they are.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
    public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureBiddersRepliesListToPublishDataContract CurrentList {
        get {
            return this._currentList;
        }
        set {
            this._currentList = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
    public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureBiddersRepliesListToPublishDetailDataContract CurrentListDetail {
        get {
            return this._currentListDetail;
        }
        set {
            this._currentListDetail = value;
        }
    }
    
    /// <summary>
    /// AllLists can be null as well as empty, because the setter accepts null and nothing replaces
    /// it with an empty list.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
    public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureBiddersRepliesListToPublishDataContract> AllLists {
        get {
            return this._allLists;
        }
        set {
            this._allLists = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
    public string RequestUniqueIdentifier {
        get {
            return this._requestUniqueIdentifier;
        }
        set {
            this._requestUniqueIdentifier = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
    public System.Nullable<bool> CanCreateNewVersion {
        get {
            return this._canCreateNewVersion;
        }
        set {
            this._canCreateNewVersion = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=5)]
    public System.Nullable<bool> AllMainFormsConfirmed {
        get {
            return this._allMainFormsConfirmed;
        }
        set {
            this._allMainFormsConfirmed = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=6)]
    public string Disclaimer {
        get {
            return this._disclaimer;
        }
        set {
            this._disclaimer = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=7)]
    public System.Nullable<bool> IsPublic {
        get {
            return this._isPublic;
        }
        set {
            this._isPublic = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=8)]
    public string ProcessCodeBuyer {
        get {
            return this._processCodeBuyer;
        }
        set {
            this._processCodeBuyer = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=9)]
    public string SupplierBusinessCardName {
        get {
            return this._supplierBusinessCardName;
        }
        set {
            this._supplierBusinessCardName = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=10)]
    public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep {
        get {
            return this._currentStep;
        }
        set {
            this._currentStep = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=11)]
    public System.Nullable<bool> IsPublishBiddersListAvailable {
        get {
            return this._isPublishBiddersListAvailable;
        }
        set {
            this._isPublishBiddersListAvailable = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=12)]
    public System.Nullable<bool> IsPublishBiddersRepliesListAvailable {
        get {
            return this._isPublishBiddersRepliesListAvailable;
        }
        set {
            this._isPublishBiddersRepliesListAvailable = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=13)]
    public System.Nullable<long> PhaseId {
        get {
            return this._phaseId;
        }
        set {
            this._phaseId = value;
        }
    }
    
    /// <summary>
    /// This is the IExtensibleDataObject member: when DataContractSerializer reads this type it
    /// keeps elements it does not recognize here and writes them back on output. It has no
    /// MessageBodyMember attribute, so it is not one of the body parts.
    /// </summary>
    public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
        get {
            return this._extensionDataField;
        }
        set {
            this._extensionDataField = value;
        }
    }
}
