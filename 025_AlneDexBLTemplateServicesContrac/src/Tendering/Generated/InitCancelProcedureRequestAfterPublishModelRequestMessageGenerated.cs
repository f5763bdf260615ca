/*
 * Carries the input of one service call as a WCF message contract. It has three string body
 * members, a language code, a request identifier and a controller action name, alongside whatever
 * caller data the RequestMessageDataContract base keeps. Callers build an instance through a
 * public constructor and then assign the strings. Nothing here validates, trims or defaults them,
 * so each stays null until set.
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
  public class InitCancelProcedureRequestAfterPublishModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
  {
    #region Message Fields
    
    /// <summary>
    /// Plain backing fields that the properties read and write directly, so null or empty strings
    /// pass through unchanged.
    /// </summary>
    private String _languageCode;
    private String _requestUniqueIdentifier;
    private String _controllerInitActionName;
    /// <summary>
    /// Exists only to meet the IExtensibleDataObject contract; [NonSerialized] keeps it out of
    /// formatter serialization.
    /// </summary>
    [NonSerialized]
    private ExtensionDataObject _extensionDataField;
    #endregion
  
    #region Class Construction
    
    /// <summary>
    /// Protected, so outside code must supply an IRequestCaller or a RequestMessageInfo, while
    /// derived classes can still chain to it.
    /// </summary>
    protected InitCancelProcedureRequestAfterPublishModelRequestMessageGenerated(){}
    /// <summary>
    /// Both public constructors hand their argument straight to the base and set none of the body
    /// strings.
    /// </summary>
    public InitCancelProcedureRequestAfterPublishModelRequestMessageGenerated(IRequestCaller reqCaller): base (reqCaller){}
    public InitCancelProcedureRequestAfterPublishModelRequestMessageGenerated(RequestMessageInfo reqInfo): base (reqInfo){}
    #endregion
  
    #region Message properties
    
    /// <summary>
    /// No Name is given, so the body element takes the property name; renaming it changes the wire
    /// format seen by existing peers.
    /// </summary>
    [MessageBodyMember]
    public String LanguageCode
    {
        get { return _languageCode; }
        set { _languageCode = value; }
    }
    [MessageBodyMember]
    public String RequestUniqueIdentifier
    {
        get { return _requestUniqueIdentifier; }
        set { _requestUniqueIdentifier = value; }
    }
    [MessageBodyMember]
    public String ControllerInitActionName
    {
        get { return _controllerInitActionName; }
        set { _controllerInitActionName = value; }
    }
    
    /// <summary>
    /// Has no [MessageBodyMember], so it is not written into the message body.
    /// </summary>
    public ExtensionDataObject ExtensionData
    {
        get { return _extensionDataField; }
        set { _extensionDataField = value; }
    }  
    #endregion
  }
}
