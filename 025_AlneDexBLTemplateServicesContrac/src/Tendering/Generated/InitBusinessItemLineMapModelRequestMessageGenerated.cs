/*
 * Carries a request as a WCF message contract with two string body parts, PimId and
 * ControllerInitActionName, in fixed order, and an extension-data slot outside the body. The three
 * constructors only forward to the matching base constructors. The protected parameterless one
 * keeps code outside the class hierarchy from building a request without an IRequestCaller or
 * RequestMessageInfo. PimId is a string, and nothing here checks its format.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.Runtime.Serialization;
using System;

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class InitBusinessItemLineMapModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
    
    private string _pimId;
    
    private string _controllerInitActionName;
    
    [System.NonSerialized()]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

    protected InitBusinessItemLineMapModelRequestMessageGenerated() : 
            base() {
    }

    public InitBusinessItemLineMapModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
            base(reqCaller) {
    }

    public InitBusinessItemLineMapModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
            base(reqInfo) {
    }

    [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
    public string PimId {
        get {
            return this._pimId;
        }
        set {
            this._pimId = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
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
