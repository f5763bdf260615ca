/*
 * Carries the result of one service call as a WCF message contract. Its body members are the
 * current step metadata, the procedure request, a terms-of-use string and one optional flag. The
 * public parameterless constructor leaves all of them null, and the service side fills them by
 * assignment. Beyond storing and returning the values there is no logic.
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
  public class InitCancelProcedureRequestBeforePublishModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
  {
    #region Fields
    
    /// <summary>
    /// Reference members; the getters return the stored objects, not copies, so edits made through
    /// them change this message.
    /// </summary>
    private StepMetaDataDataContract _currentStep;
    private ProcedureRequestDataContract _currentRequest;
    /// <summary>
    /// A single string with no length or format check; null and empty are both accepted.
    /// </summary>
    private String _procedureRequestCancelTermsOfUseBeforePublish;
    /// <summary>
    /// Null means the flag was never assigned, kept apart from an explicit false.
    /// </summary>
    private Nullable<Boolean> _acquisitionFromAnnualPurchasingPlan;
    /// <summary>
    /// Excluded from the body because it is [NonSerialized] and its property has no
    /// [MessageBodyMember].
    /// </summary>
    [NonSerialized]
    private ExtensionDataObject _extensionDataField;
    #endregion
  
    #region Properties
    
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
    /// <summary>
    /// The element name comes from the property name, so renaming it changes the wire contract for
    /// existing peers.
    /// </summary>
    [MessageBodyMember]
    public String ProcedureRequestCancelTermsOfUseBeforePublish
    {
        get { return _procedureRequestCancelTermsOfUseBeforePublish; }
        set { _procedureRequestCancelTermsOfUseBeforePublish = value; }
    }
    [MessageBodyMember]
    public Nullable<Boolean> AcquisitionFromAnnualPurchasingPlan
    {
        get { return _acquisitionFromAnnualPurchasingPlan; }
        set { _acquisitionFromAnnualPurchasingPlan = value; }
    }
    
    public ExtensionDataObject ExtensionData
    {
        get { return _extensionDataField; }
        set { _extensionDataField = value; }
    }
    #endregion
    /// <summary>
    /// Sets nothing, so every member starts null until the service assigns it.
    /// </summary>
    public InitCancelProcedureRequestBeforePublishModelResponseMessageGenerated()
    {
    }
  }
}
