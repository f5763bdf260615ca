/*
 * Carries the result of one service call as a WCF message contract made of five string body
 * members. They are a message text plus four callback values named action, area, controller and
 * model key. The public parameterless constructor leaves them null, and the service side assigns
 * them for the receiver to read back. Nothing here checks that the callback values are present or
 * consistent with each other.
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
  public class InitChangeReplyAssessmentModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
  {
    #region Fields
    
    private String _changeReplyAssessmentMessage;
    /// <summary>
    /// The four callback strings are separate fields, none derived from another, so each has to be
    /// set on its own.
    /// </summary>
    private String _callbackAction;
    private String _callbackArea;
    private String _callbackController;
    private String _callbackModelKey;
    /// <summary>
    /// Not serialized with the body: [NonSerialized] and no body attribute on its property; it only
    /// meets IExtensibleDataObject.
    /// </summary>
    [NonSerialized]
    private ExtensionDataObject _extensionDataField;
    #endregion
  
    #region Properties
    
    /// <summary>
    /// Element names follow property names because no Name is set, so renaming any property here
    /// changes the wire contract.
    /// </summary>
    [MessageBodyMember]
    public String ChangeReplyAssessmentMessage
    {
        get { return _changeReplyAssessmentMessage; }
        set { _changeReplyAssessmentMessage = value; }
    }
    [MessageBodyMember]
    public String CallbackAction
    {
        get { return _callbackAction; }
        set { _callbackAction = value; }
    }
    [MessageBodyMember]
    public String CallbackArea
    {
        get { return _callbackArea; }
        set { _callbackArea = value; }
    }
    [MessageBodyMember]
    public String CallbackController
    {
        get { return _callbackController; }
        set { _callbackController = value; }
    }
    [MessageBodyMember]
    public String CallbackModelKey
    {
        get { return _callbackModelKey; }
        set { _callbackModelKey = value; }
    }
    
    public ExtensionDataObject ExtensionData
    {
        get { return _extensionDataField; }
        set { _extensionDataField = value; }
    }
    #endregion
    /// <summary>
    /// Sets nothing, so any string the service leaves unassigned is sent as null.
    /// </summary>
    public InitChangeReplyAssessmentModelResponseMessageGenerated()
    {
    }
  }
}
