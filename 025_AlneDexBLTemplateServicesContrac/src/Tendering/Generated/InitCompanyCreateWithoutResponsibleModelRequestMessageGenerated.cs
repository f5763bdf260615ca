/*
 * Defines a request message contract that declares no body members. All the data it carries comes
 * from the RequestMessageDataContract base, through an IRequestCaller or a RequestMessageInfo
 * given to a public constructor. The class itself adds only the ExtensionData object required by
 * IExtensibleDataObject.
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
  public class InitCompanyCreateWithoutResponsibleModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
  {
    #region Message Fields
    
    /// <summary>
    /// The only field; [NonSerialized], and its property has no body attribute, so this class puts
    /// nothing into the message body.
    /// </summary>
    [NonSerialized]
    private ExtensionDataObject _extensionDataField;
    #endregion
  
    #region Class Construction
    
    /// <summary>
    /// Protected, so code outside the hierarchy has to supply caller details to a public
    /// constructor.
    /// </summary>
    protected InitCompanyCreateWithoutResponsibleModelRequestMessageGenerated(){}
    public InitCompanyCreateWithoutResponsibleModelRequestMessageGenerated(IRequestCaller reqCaller): base (reqCaller){}
    /// <summary>
    /// Both public constructors hand their argument to the base unchanged.
    /// </summary>
    public InitCompanyCreateWithoutResponsibleModelRequestMessageGenerated(RequestMessageInfo reqInfo): base (reqInfo){}
    #endregion
  
    #region Message properties
    
    /// <summary>
    /// Returns whatever was last assigned, or null if nothing was.
    /// </summary>
    public ExtensionDataObject ExtensionData
    {
        get { return _extensionDataField; }
        set { _extensionDataField = value; }
    }  
    #endregion
  }
}
