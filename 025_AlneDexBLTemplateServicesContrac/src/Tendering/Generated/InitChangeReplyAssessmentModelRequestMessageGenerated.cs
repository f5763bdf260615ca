/*
 * Carries the input of one service call as a WCF message contract with two string body members, a
 * language code and a controller action name. The caller data passed to a public constructor goes
 * to the RequestMessageDataContract base. After construction the strings are filled by plain
 * property assignment, and nothing here checks them.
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
  public class InitChangeReplyAssessmentModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
  {
    #region Message Fields
    
    /// <summary>
    /// Both backing fields start null; the setters store whatever they receive, null or empty
    /// included.
    /// </summary>
    private String _languageCode;
    private String _controllerInitActionName;
    /// <summary>
    /// [NonSerialized], and its property lacks [MessageBodyMember], so it never travels in the
    /// body; it exists for IExtensibleDataObject.
    /// </summary>
    [NonSerialized]
    private ExtensionDataObject _extensionDataField;
    #endregion
  
    #region Class Construction
    
    /// <summary>
    /// Protected, so code outside the class hierarchy has to supply an IRequestCaller or a
    /// RequestMessageInfo.
    /// </summary>
    protected InitChangeReplyAssessmentModelRequestMessageGenerated(){}
    public InitChangeReplyAssessmentModelRequestMessageGenerated(IRequestCaller reqCaller): base (reqCaller){}
    /// <summary>
    /// Both public constructors forward their argument to the base unchanged and leave the body
    /// strings null.
    /// </summary>
    public InitChangeReplyAssessmentModelRequestMessageGenerated(RequestMessageInfo reqInfo): base (reqInfo){}
    #endregion
  
    #region Message properties
    
    /// <summary>
    /// The body element takes this property name, so renaming it changes the contract seen by
    /// existing peers.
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
