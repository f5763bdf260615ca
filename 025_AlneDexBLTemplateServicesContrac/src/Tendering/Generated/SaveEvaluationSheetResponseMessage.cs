/*
 * Defines the reply to the evaluation-sheet save as a WCF message contract. It carries the saved
 * version number, the saved sheet items and state label, and an error message. It also carries a
 * StepMetaDataDataContract named DorviFen with a boolean flag paired to it. Responses need no
 * caller data, so both the Generated class and its subclass are built with a public parameterless
 * constructor, and every member starts at its type default until the service fills it.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
  [System.ServiceModel.MessageContractAttribute()]
  public class SaveEvaluationSheetResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
  {
    /// <summary>
    /// Same step type the request sends as CurrentStep, so a caller can compare or reuse it
    /// directly.
    /// </summary>
    private StepMetaDataDataContract _dorviFenField;
    /// <summary>
    /// A plain bool: when the service never assigns it, the reply carries false.
    /// </summary>
    private bool _needsRedirectToDorviFenField;
    private string _errorMessageField;
    /// <summary>
    /// Not nullable, so an unassigned version arrives as 0 rather than as a missing value.
    /// </summary>
    private int _savedEvaluationSheetVersionNumberField;
    /// <summary>
    /// Items come back as a separate list next to the version and label, not nested inside an
    /// EvaluationSheetDataContract.
    /// </summary>
    private CustomListDataContract<EvaluationSheetItemDataContract> _savedEvaluationSheetItemsField;
    private string _savedEvaluationSheetStateLabelField;
    /// <summary>
    /// Holds members unknown to this contract so they survive a round trip, and is excluded from
    /// [Serializable]-style serialization.
    /// </summary>
    [System.NonSerialized]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    [MessageBodyMember]
    public StepMetaDataDataContract DorviFen
    {
      get { return _dorviFenField; }
      set { _dorviFenField = value; }
    }
    [MessageBodyMember]
    public bool NeedsRedirectToDorviFen
    {
      get { return _needsRedirectToDorviFenField; }
      set { _needsRedirectToDorviFenField = value; }
    }
    [MessageBodyMember]
    public string ErrorMessage
    {
      get { return _errorMessageField; }
      set { _errorMessageField = value; }
    }
    [MessageBodyMember]
    public int SavedEvaluationSheetVersionNumber
    {
      get { return _savedEvaluationSheetVersionNumberField; }
      set { _savedEvaluationSheetVersionNumberField = value; }
    }
    [MessageBodyMember]
    public CustomListDataContract<EvaluationSheetItemDataContract> SavedEvaluationSheetItems
    {
      get { return _savedEvaluationSheetItemsField; }
      set { _savedEvaluationSheetItemsField = value; }
    }
    [MessageBodyMember]
    public string SavedEvaluationSheetStateLabel
    {
      get { return _savedEvaluationSheetStateLabelField; }
      set { _savedEvaluationSheetStateLabelField = value; }
    }
    public System.Runtime.Serialization.ExtensionDataObject ExtensionData
    {
      get { return _extensionDataField; }
      set { _extensionDataField = value; }
    }
    public SaveEvaluationSheetResponseMessageGenerated() {}
  }
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
  [System.ServiceModel.MessageContractAttribute()]
  public class SaveEvaluationSheetResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveEvaluationSheetResponseMessageGenerated
  {
    /// <summary>
    /// Only re-exposes a parameterless constructor; every member is inherited from the Generated
    /// base.
    /// </summary>
    public SaveEvaluationSheetResponseMessage() {}
  }
}
