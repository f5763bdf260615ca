/*
 * Defines the request message for saving evaluation variable values as a WCF message contract. Its
 * body holds a list of key/value pairs and an optional amendment id. The Generated class owns the
 * fields, and the subclass re-exposes the constructors that pass caller details to
 * RequestMessageDataContract.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
  [System.ServiceModel.MessageContractAttribute()]
  public class SaveEvaluationVariablesValuesRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
  {
    /// <summary>
    /// Each KeyValuePairDataContract entry is one value to save; the property is null until a list
    /// is assigned.
    /// </summary>
    private CustomListDataContract<KeyValuePairDataContract> _valuesField;
    /// <summary>
    /// Nullable, so leaving it unset sends no amendment id at all, which the receiver can tell
    /// apart from an id of 0.
    /// </summary>
    private System.Nullable<long> _requestAmendmentIdField;
    /// <summary>
    /// Unrecognised members are parked here for round-tripping and left out of [Serializable]-style
    /// serialization.
    /// </summary>
    [System.NonSerialized]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    /// <summary>
    /// Protected, so outside construction must go through a constructor that gives the base class
    /// caller information.
    /// </summary>
    protected SaveEvaluationVariablesValuesRequestMessageGenerated(){}
    public SaveEvaluationVariablesValuesRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}
    public SaveEvaluationVariablesValuesRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}
    [MessageBodyMember]
    public CustomListDataContract<KeyValuePairDataContract> Values
    {
      get { return _valuesField; }
      set { _valuesField = value; }
    }
    [MessageBodyMember]
    public System.Nullable<long> RequestAmendmentId
    {
      get { return _requestAmendmentIdField; }
      set { _requestAmendmentIdField = value; }
    }
    public System.Runtime.Serialization.ExtensionDataObject ExtensionData
    {
      get { return _extensionDataField; }
      set { _extensionDataField = value; }
    }
  }
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
  [System.ServiceModel.MessageContractAttribute()]
  public class SaveEvaluationVariablesValuesRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveEvaluationVariablesValuesRequestMessageGenerated
  {
    /// <summary>
    /// Constructors are not inherited, so each one is declared again and forwarded to the Generated
    /// base.
    /// </summary>
    protected SaveEvaluationVariablesValuesRequestMessage(){}
    public SaveEvaluationVariablesValuesRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}
    public SaveEvaluationVariablesValuesRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
  }
}
