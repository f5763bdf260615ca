/*
 * Carries a request as a WCF message contract with three body parts in fixed order, a nullable
 * long CatalogId and two strings, plus an extension-data slot outside the body. The three
 * constructors only forward to the matching base constructors. The protected parameterless one
 * keeps outside code from building a request without an IRequestCaller or RequestMessageInfo.
 * CatalogId is nullable, so a request can carry no catalog id at all, which differs from sending
 * 0, and LotUniqueId is a string with no format check.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.Runtime.Serialization;
using System;

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class InitBuyerCatalogBoQItemListModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
    
    private System.Nullable<long> _catalogId;
    
    private string _lotUniqueId;
    
    private string _controllerInitActionName;
    
    [System.NonSerialized()]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

    protected InitBuyerCatalogBoQItemListModelRequestMessageGenerated() : 
            base() {
    }

    public InitBuyerCatalogBoQItemListModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
            base(reqCaller) {
    }

    public InitBuyerCatalogBoQItemListModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
            base(reqInfo) {
    }

    [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
    public System.Nullable<long> CatalogId {
        get {
            return this._catalogId;
        }
        set {
            this._catalogId = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
    public string LotUniqueId {
        get {
            return this._lotUniqueId;
        }
        set {
            this._lotUniqueId = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
    public string ControllerInitActionName {
        get {
            return this._controllerInitActionName;
        }
        set {
            this._controllerInitActionName = value;
        }
    }

    public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
        get {
            return this._extensionDataField;
        }
        set {
            this._extensionDataField = value;
        }
    }
}
