/*
 * Defines the reply to the variable-values save as a WCF message contract. It reports a success
 * flag, an error message, and the list of saved MathFunctionVariableDataContract items. Both
 * classes have a parameterless constructor, and the subclass adds nothing else.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
  [System.ServiceModel.MessageContractAttribute()]
  public class SaveEvaluationVariablesValuesResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
  {
    /// <summary>
    /// A plain bool defaulting to false, so a reply the service never fills in reads as
    /// unsuccessful.
    /// </summary>
    private bool _successField;
    private string _errorMessageField;
    /// <summary>
    /// The values come back typed, while the request sent them as key/value pairs; the list is null
    /// until the service assigns one.
    /// </summary>
    private CustomListDataContract<MathFunctionVariableDataContract> _savedVariablesField;
    /// <summary>
    /// Keeps unknown members for round-tripping and is skipped by [Serializable]-style
    /// serialization.
    /// </summary>
    [System.NonSerialized]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    [MessageBodyMember]
    public bool Success
    {
      get { return _successField; }
      set { _successField = value; }
    }
    [MessageBodyMember]
    public string ErrorMessage
    {
      get { return _errorMessageField; }
      set { _errorMessageField = value; }
    }
    [MessageBodyMember]
    public CustomListDataContract<MathFunctionVariableDataContract> SavedVariables
    {
      get { return _savedVariablesField; }
      set { _savedVariablesField = value; }
    }
    public System.Runtime.Serialization.ExtensionDataObject ExtensionData
    {
      get { return _extensionDataField; }
      set { _extensionDataField = value; }
    }
    public SaveEvaluationVariablesValuesResponseMessageGenerated() {}
  }
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
  [System.ServiceModel.MessageContractAttribute()]
  public class SaveEvaluationVariablesValuesResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveEvaluationVariablesValuesResponseMessageGenerated
  {
    /// <summary>
    /// Only re-exposes the parameterless constructor; all members come from the Generated base.
    /// </summary>
    public SaveEvaluationVariablesValuesResponseMessage() {}
  }
}
