/*
 * Carries the result of one service call back to the caller as a WCF message contract. The body
 * members are the current step metadata, the procedure request, a terms-of-use text, internal and
 * external comment strings and three optional flags. The public parameterless constructor leaves
 * every member null, and the service side fills them by property assignment. No member computes,
 * derives or checks anything.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using AlneDex.Services.Marketplace.Contracts.Documents;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Common.SqlExpr.Enclosures;
using Fenlalio.CommonLibrary.Common.SqlExpr;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Marketplace.Contracts.Auto_generated.Documents;
using AlneDex.Services.Marketplace.Contracts.Auto_generated.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Auto_generated.Tendering;
using AlneDex.Services.Community.Contracts.Auto_generated.Companies;
using AlneDex.Services.Community.Contracts.Auto_generated.Documents;
using AlneDex.Services.Community.Contracts.Auto_generated.Groups;
using AlneDex.Services.Community.Contracts.Auto_generated.SupportData;
using Fenlalio.ReferenceData.Services.Contracts.Auto_generated.Core;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
  [MessageContract]
  public class InitCancelProcedureRequestAfterPublishModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
  {
    #region Fields
    
    /// <summary>
    /// The two data contracts are held by reference; the getters return the stored objects
    /// themselves, so edits made through them change this message.
    /// </summary>
    private StepMetaDataDataContract _currentStep;
    private ProcedureRequestDataContract _currentRequest;
    /// <summary>
    /// The terms text and the two comment strings are independent values; none is built from
    /// another here.
    /// </summary>
    private String _procedureRequestCancelTermsOfUseAfterPublish;
    private String _internalComments;
    private String _externalComments;
    /// <summary>
    /// Nullable&lt;Boolean&gt; keeps three states: null means the flag was never assigned, which
    /// stays distinct from an explicit false.
    /// </summary>
    private Nullable<Boolean> _acceptedTermsOfUse;
    private Nullable<Boolean> _acquisitionFromAnnualPurchasingPlan;
    private Nullable<Boolean> _draftAmendmentsExist;
    /// <summary>
    /// [NonSerialized], and its property carries no body attribute, so this object never goes into
    /// the message body; it only satisfies IExtensibleDataObject.
    /// </summary>
    [NonSerialized]
    private ExtensionDataObject _extensionDataField;
    #endregion
  
    #region Properties
    
    /// <summary>
    /// Each body element is named after its property because no Name is set, so renaming a property
    /// breaks existing clients of this contract.
    /// </summary>
    [MessageBodyMember]
    public StepMetaDataDataContract CurrentStep
    {
        get { return _currentStep; }
        set { _currentStep = value; }
    }
    [MessageBodyMember]
    public ProcedureRequestDataContract CurrentRequest
    {
        get { return _currentRequest; }
        set { _currentRequest = value; }
    }
    [MessageBodyMember]
    public String ProcedureRequestCancelTermsOfUseAfterPublish
    {
        get { return _procedureRequestCancelTermsOfUseAfterPublish; }
        set { _procedureRequestCancelTermsOfUseAfterPublish = value; }
    }
    [MessageBodyMember]
    public String InternalComments
    {
        get { return _internalComments; }
        set { _internalComments = value; }
    }
    [MessageBodyMember]
    public String ExternalComments
    {
        get { return _externalComments; }
        set { _externalComments = value; }
    }
    [MessageBodyMember]
    public Nullable<Boolean> AcceptedTermsOfUse
    {
        get { return _acceptedTermsOfUse; }
        set { _acceptedTermsOfUse = value; }
    }
    [MessageBodyMember]
    public Nullable<Boolean> AcquisitionFromAnnualPurchasingPlan
    {
        get { return _acquisitionFromAnnualPurchasingPlan; }
        set { _acquisitionFromAnnualPurchasingPlan = value; }
    }
    [MessageBodyMember]
    public Nullable<Boolean> DraftAmendmentsExist
    {
        get { return _draftAmendmentsExist; }
        set { _draftAmendmentsExist = value; }
    }
    
    public ExtensionDataObject ExtensionData
    {
        get { return _extensionDataField; }
        set { _extensionDataField = value; }
    }
    #endregion
    /// <summary>
    /// Assigns nothing, so any member the service leaves unset is sent with its default of null.
    /// </summary>
    public InitCancelProcedureRequestAfterPublishModelResponseMessageGenerated()
    {
    }
  }
}
