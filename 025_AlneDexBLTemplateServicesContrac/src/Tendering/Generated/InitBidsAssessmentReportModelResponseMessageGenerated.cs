/*
 * Carries eleven response values as a WCF message contract, written unwrapped under the SOAP body
 * in fixed order, plus an extension-data slot that is not a body part. The values are a request, a
 * party, an assessment, two lists, and plain values for a chosen template and for a page range.
 * Each property only reads or writes its private field, so no member is computed from another
 * here. InitBidsAssessmentReportModelResponseMessage derives from it and adds nothing.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.Runtime.Serialization;
using System;

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class InitBidsAssessmentReportModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
    
    private string _signatureType;
    
    private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract _currentRequest;
    
    private AlneDex.Services.Marketplace.Contracts.Tendering.PartyDataContract _currentManagingAuthority;
    
    private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureAssessmentDataContract _currentProcedureAssessment;
    
    private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Office.PDocPrintTemplateDropDownDataContract> _assessmentReportCatalogs;
    
    /// <summary>
    /// _assessmentReportTemplate is a nullable long and _selectedTemplateCode is a separate string.
    /// Nothing here checks that either names an entry in _assessmentReportCatalogs, or that the two
    /// refer to the same template.
    /// </summary>
    private System.Nullable<long> _assessmentReportTemplate;
    
    private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureAssessmentReportDataContract> _procedureAssessmentReports;
    
    private string _selectedTemplateCode;
    
    /// <summary>
    /// _startIndex, _endIndex and _pageNumber are stored independently. For example, PageNumber 3
    /// does not set StartIndex or EndIndex, and StartIndex 10 with EndIndex 5 is kept as sent, so
    /// the receiver must handle any combination, nulls included.
    /// </summary>
    private System.Nullable<int> _startIndex;
    
    private System.Nullable<int> _endIndex;
    
    private System.Nullable<int> _pageNumber;
    
    /// <summary>
    /// NonSerialized keeps this field out of field-based runtime serialization, and it is reached
    /// only through ExtensionData.
    /// </summary>
    [System.NonSerialized()]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    
    /// <summary>
    /// Order runs from 0 to 10 without gaps and fixes each part's position in the body, so
    /// appending a new member at Order 11 leaves existing positions unchanged.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
    public string SignatureType {
        get {
            return this._signatureType;
        }
        set {
            this._signatureType = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
    public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract CurrentRequest {
        get {
            return this._currentRequest;
        }
        set {
            this._currentRequest = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
    public AlneDex.Services.Marketplace.Contracts.Tendering.PartyDataContract CurrentManagingAuthority {
        get {
            return this._currentManagingAuthority;
        }
        set {
            this._currentManagingAuthority = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
    public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureAssessmentDataContract CurrentProcedureAssessment {
        get {
            return this._currentProcedureAssessment;
        }
        set {
            this._currentProcedureAssessment = value;
        }
    }
    
    /// <summary>
    /// AssessmentReportCatalogs and ProcedureAssessmentReports may be null as well as empty, and
    /// the setters accept either unchanged.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
    public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Office.PDocPrintTemplateDropDownDataContract> AssessmentReportCatalogs {
        get {
            return this._assessmentReportCatalogs;
        }
        set {
            this._assessmentReportCatalogs = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=5)]
    public System.Nullable<long> AssessmentReportTemplate {
        get {
            return this._assessmentReportTemplate;
        }
        set {
            this._assessmentReportTemplate = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=6)]
    public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureAssessmentReportDataContract> ProcedureAssessmentReports {
        get {
            return this._procedureAssessmentReports;
        }
        set {
            this._procedureAssessmentReports = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=7)]
    public string SelectedTemplateCode {
        get {
            return this._selectedTemplateCode;
        }
        set {
            this._selectedTemplateCode = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=8)]
    public System.Nullable<int> StartIndex {
        get {
            return this._startIndex;
        }
        set {
            this._startIndex = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=9)]
    public System.Nullable<int> EndIndex {
        get {
            return this._endIndex;
        }
        set {
            this._endIndex = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=10)]
    public System.Nullable<int> PageNumber {
        get {
            return this._pageNumber;
        }
        set {
            this._pageNumber = value;
        }
    }
    
    /// <summary>
    /// DataContractSerializer keeps unrecognized elements in this IExtensibleDataObject slot and
    /// writes them back out. Without a MessageBodyMember attribute it is not a body part.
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
