/*
 * Defines the request message for saving an evaluation sheet as a WCF message contract. A
 * Generated class holds three body members: the current step, the sheet, and a list of selected
 * evaluations. A subclass in the parent namespace adds nothing but the constructors callers use,
 * and each of those constructors hands caller details to the RequestMessageDataContract base.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
  [System.ServiceModel.MessageContractAttribute()]
  public class SaveEvaluationSheetRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
  {
    /// <summary>
    /// Reference fields start as null, so any body member the caller never assigns is sent without
    /// a value.
    /// </summary>
    private StepMetaDataDataContract _currentStepField;
    private EvaluationSheetDataContract _evaluationSheetField;
    /// <summary>
    /// Selections travel as a generic key/value list rather than as typed evaluation objects.
    /// </summary>
    private CustomListDataContract<KeyValuePairDataContract> _selectedEvaluationsField;
    /// <summary>
    /// IExtensibleDataObject storage keeps members the serializer did not recognise so they can be
    /// written back out, and NonSerialized keeps it out of [Serializable]-style serialization.
    /// </summary>
    [System.NonSerialized]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    /// <summary>
    /// Protected, so outside code has to supply an IRequestCaller or a RequestMessageInfo for the
    /// base class.
    /// </summary>
    protected SaveEvaluationSheetRequestMessageGenerated(){}
    public SaveEvaluationSheetRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}
    public SaveEvaluationSheetRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}
    [MessageBodyMember]
    public StepMetaDataDataContract CurrentStep
    {
      get { return _currentStepField; }
      set { _currentStepField = value; }
    }
    [MessageBodyMember]
    public EvaluationSheetDataContract EvaluationSheet
    {
      get { return _evaluationSheetField; }
      set { _evaluationSheetField = value; }
    }
    [MessageBodyMember]
    public CustomListDataContract<KeyValuePairDataContract> SelectedEvaluations
    {
      get { return _selectedEvaluationsField; }
      set { _selectedEvaluationsField = value; }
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
  public class SaveEvaluationSheetRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveEvaluationSheetRequestMessageGenerated
  {
    /// <summary>
    /// C# does not inherit constructors, so each base constructor is declared again here and
    /// forwarded unchanged.
    /// </summary>
    protected SaveEvaluationSheetRequestMessage(){}
    public SaveEvaluationSheetRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}
    public SaveEvaluationSheetRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
  }
}
