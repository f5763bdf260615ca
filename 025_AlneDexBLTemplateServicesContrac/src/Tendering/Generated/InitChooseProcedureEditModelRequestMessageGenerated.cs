/*
 * Defines a request message contract with no body members of its own. Everything it carries comes
 * from the RequestMessageDataContract base, supplied through an IRequestCaller or a
 * RequestMessageInfo. The only member declared here is the ExtensionData object that
 * IExtensibleDataObject requires.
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
  public class InitChooseProcedureEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
  {
    #region Message Fields
    
    /// <summary>
    /// The only field; it is [NonSerialized] and its property has no [MessageBodyMember], so the
    /// message body gets nothing from this class.
    /// </summary>
    [NonSerialized]
    private ExtensionDataObject _extensionDataField;
    #endregion
  
    #region Class Construction
    
    /// <summary>
    /// Protected, so callers outside the class hierarchy must pass caller details to a public
    /// constructor.
    /// </summary>
    protected InitChooseProcedureEditModelRequestMessageGenerated(){}
    /// <summary>
    /// The public constructors forward their argument to the base unchanged.
    /// </summary>
    public InitChooseProcedureEditModelRequestMessageGenerated(IRequestCaller reqCaller): base (reqCaller){}
    public InitChooseProcedureEditModelRequestMessageGenerated(RequestMessageInfo reqInfo): base (reqInfo){}
    #endregion
  
    #region Message properties
    
    /// <summary>
    /// Returns the last assigned object, or null if none was set.
    /// </summary>
    public ExtensionDataObject ExtensionData
    {
        get { return _extensionDataField; }
        set { _extensionDataField = value; }
    }  
    #endregion
  }
}
