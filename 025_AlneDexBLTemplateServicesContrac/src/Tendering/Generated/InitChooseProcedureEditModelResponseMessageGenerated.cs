/*
 * Carries the result of one service call as a WCF message contract with fifteen body members.
 * These are the current step and procedure request, seven strings, the originator party, three
 * lists of procedures to select, the buyer dossier and a contract document list. The public
 * parameterless constructor leaves all of them null. The service side fills them by assignment and
 * the receiver reads them, and no member computes or checks anything.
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
  public class InitChooseProcedureEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
  {
    #region Fields
    
    /// <summary>
    /// Reference members such as these are stored and returned as the same objects, so edits made
    /// through a getter change this message.
    /// </summary>
    private StepMetaDataDataContract _currentStep;
    private ProcedureRequestDataContract _currentRequest;
    private String _pPI;
    private String _procedureProfileName;
    private String _market;
    private PartyDataContract _originatorParty;
    /// <summary>
    /// Three separate lists of one element type; no code here stops the same procedure from
    /// appearing in more than one of them.
    /// </summary>
    private CustomListDataContract<ProcedureToSelectDataContract> _proceduresAvailable;
    private CustomListDataContract<ProcedureToSelectDataContract> _proceduresWithWarning;
    private CustomListDataContract<ProcedureToSelectDataContract> _proceduresBlocked;
    /// <summary>
    /// A plain string, not checked against any of the three procedure lists.
    /// </summary>
    private String _selectedProcedure;
    /// <summary>
    /// Both are held by reference and may stay null if the service does not assign them.
    /// </summary>
    private BuyerDossierDataContract _currentDossier;
    private ContractDocListDataContract _contractDocumentList;
    private String _parentModelKey;
    /// <summary>
    /// Both are stored as plain strings; this class neither parses nor validates their content.
    /// </summary>
    private String _jSONBusinessItemValues;
    private String _jSONPriceListLineValues;
    /// <summary>
    /// [NonSerialized], and its property has no [MessageBodyMember], so it stays out of the message
    /// body.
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
    /// The element name comes from the property name, so this one travels as PPI; renaming any
    /// property here changes the wire contract.
    /// </summary>
    [MessageBodyMember]
    public String PPI
    {
        get { return _pPI; }
        set { _pPI = value; }
    }
    [MessageBodyMember]
    public String ProcedureProfileName
    {
        get { return _procedureProfileName; }
        set { _procedureProfileName = value; }
    }
    [MessageBodyMember]
    public String Market
    {
        get { return _market; }
        set { _market = value; }
    }
    [MessageBodyMember]
    public PartyDataContract OriginatorParty
    {
        get { return _originatorParty; }
        set { _originatorParty = value; }
    }
    /// <summary>
    /// Returns the stored list itself, so items added through it change this message; an unassigned
    /// list is null, not empty.
    /// </summary>
    [MessageBodyMember]
    public CustomListDataContract<ProcedureToSelectDataContract> ProceduresAvailable
    {
        get { return _proceduresAvailable; }
        set { _proceduresAvailable = value; }
    }
    [MessageBodyMember]
    public CustomListDataContract<ProcedureToSelectDataContract> ProceduresWithWarning
    {
        get { return _proceduresWithWarning; }
        set { _proceduresWithWarning = value; }
    }
    [MessageBodyMember]
    public CustomListDataContract<ProcedureToSelectDataContract> ProceduresBlocked
    {
        get { return _proceduresBlocked; }
        set { _proceduresBlocked = value; }
    }
    [MessageBodyMember]
    public String SelectedProcedure
    {
        get { return _selectedProcedure; }
        set { _selectedProcedure = value; }
    }
    [MessageBodyMember]
    public BuyerDossierDataContract CurrentDossier
    {
        get { return _currentDossier; }
        set { _currentDossier = value; }
    }
    [MessageBodyMember]
    public ContractDocListDataContract ContractDocumentList
    {
        get { return _contractDocumentList; }
        set { _contractDocumentList = value; }
    }
    [MessageBodyMember]
    public String ParentModelKey
    {
        get { return _parentModelKey; }
        set { _parentModelKey = value; }
    }
    [MessageBodyMember]
    public String JSONBusinessItemValues
    {
        get { return _jSONBusinessItemValues; }
        set { _jSONBusinessItemValues = value; }
    }
    [MessageBodyMember]
    public String JSONPriceListLineValues
    {
        get { return _jSONPriceListLineValues; }
        set { _jSONPriceListLineValues = value; }
    }
    
    public ExtensionDataObject ExtensionData
    {
        get { return _extensionDataField; }
        set { _extensionDataField = value; }
    }
    #endregion
    /// <summary>
    /// Sets nothing, so every member starts null.
    /// </summary>
    public InitChooseProcedureEditModelResponseMessageGenerated()
    {
    }
  }
}
