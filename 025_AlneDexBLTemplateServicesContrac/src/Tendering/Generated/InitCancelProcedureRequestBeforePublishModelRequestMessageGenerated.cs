/*
 * Carries the input of one service call as a WCF message contract with two string body members, a
 * language code and a controller action name. These sit next to the caller data held by the
 * RequestMessageDataContract base. It is built through a public constructor and filled by
 * assigning the properties. Unlike the after-publish request message it has no request identifier
 * member.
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
  public class InitCancelProcedureRequestBeforePublishModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
  {
    #region Message Fields
    
    /// <summary>
    /// Backing fields with no defaults, so both strings are null until assigned; the setters accept
    /// any value, null included.
    /// </summary>
    private String _languageCode;
    private String _controllerInitActionName;
    /// <summary>
    /// Kept out of the message: it is [NonSerialized] and its property has no [MessageBodyMember];
    /// it is there only for IExtensibleDataObject.
    /// </summary>
    [NonSerialized]
    private ExtensionDataObject _extensionDataField;
    #endregion
  
    #region Class Construction
    
    /// <summary>
    /// Reachable only from derived classes, so callers outside the hierarchy must pass caller
    /// details to a public constructor.
    /// </summary>
    protected InitCancelProcedureRequestBeforePublishModelRequestMessageGenerated(){}
    public InitCancelProcedureRequestBeforePublishModelRequestMessageGenerated(IRequestCaller reqCaller): base (reqCaller){}
    /// <summary>
    /// Passes the RequestMessageInfo to the base unchanged; the two body strings are left null.
    /// </summary>
    public InitCancelProcedureRequestBeforePublishModelRequestMessageGenerated(RequestMessageInfo reqInfo): base (reqInfo){}
    #endregion
  
    #region Message properties
    
    /// <summary>
    /// The element name follows the property name, so renaming it changes the contract for peers
    /// already using it.
    /// </summary>
    [MessageBodyMember]
    public String LanguageCode
    {
        get { return _languageCode; }
        set { _languageCode = value; }
    }
    [MessageBodyMember]
    public String ControllerInitActionName
    {
        get { return _controllerInitActionName; }
        set { _controllerInitActionName = value; }
    }
    
    public ExtensionDataObject ExtensionData
    {
        get { return _extensionDataField; }
        set { _extensionDataField = value; }
    }  
    #endregion
  }
}
