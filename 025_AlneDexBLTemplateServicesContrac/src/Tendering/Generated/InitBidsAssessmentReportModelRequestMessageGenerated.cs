/*
 * Carries a request as a WCF message contract with two string body parts in fixed order and an
 * extension-data slot outside the body. Its three constructors only forward to the matching
 * RequestMessageDataContract constructors. The parameterless one is protected, so code outside the
 * class hierarchy must pass an IRequestCaller or a RequestMessageInfo. ProcedureRequest is a plain
 * string, stored as given with no parsing or check.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.Runtime.Serialization;
using System;

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class InitBidsAssessmentReportModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
    
    private string _procedureRequest;
    
    private string _controllerInitActionName;
    
    [System.NonSerialized()]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

    protected InitBidsAssessmentReportModelRequestMessageGenerated() : 
            base() {
    }

    public InitBidsAssessmentReportModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
            base(reqCaller) {
    }

    public InitBidsAssessmentReportModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
            base(reqInfo) {
    }

    [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
    public string ProcedureRequest {
        get {
            return this._procedureRequest;
        }
        set {
            this._procedureRequest = value;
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
