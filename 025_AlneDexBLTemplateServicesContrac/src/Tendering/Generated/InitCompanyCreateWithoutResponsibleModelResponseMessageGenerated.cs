/*
 * Carries the result of one service call as a WCF message contract with five body members. These
 * are a company data contract, a list of company types, a selected location name, a list of found
 * locations and a list of document types. The public parameterless constructor leaves them null,
 * and the service side fills them by assignment. No member computes or validates anything.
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
  public class InitCompanyCreateWithoutResponsibleModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
  {
    #region Fields
    
    private CompanyDataContract _company;
    /// <summary>
    /// Lists are stored and returned by reference; an unassigned list stays null rather than empty,
    /// so readers must check for null.
    /// </summary>
    private CustomListDataContract<CompanyTypeDataContract> _companyTypes;
    /// <summary>
    /// A separate string, not an index into FoundLocations; nothing here ties the two together.
    /// </summary>
    private String _selectedLocationName;
    private CustomListDataContract<LocationRefDataDataContract> _foundLocations;
    private CustomListDataContract<TypeOfDocumentItemDataContract> _typeOfDocumentsList;
    /// <summary>
    /// [NonSerialized], and its property lacks [MessageBodyMember], so it is not part of the body.
    /// </summary>
    [NonSerialized]
    private ExtensionDataObject _extensionDataField;
    #endregion
  
    #region Properties
    
    /// <summary>
    /// Body elements take their property names, so renaming one changes the contract for existing
    /// peers.
    /// </summary>
    [MessageBodyMember]
    public CompanyDataContract Company
    {
        get { return _company; }
        set { _company = value; }
    }
    [MessageBodyMember]
    public CustomListDataContract<CompanyTypeDataContract> CompanyTypes
    {
        get { return _companyTypes; }
        set { _companyTypes = value; }
    }
    [MessageBodyMember]
    public String SelectedLocationName
    {
        get { return _selectedLocationName; }
        set { _selectedLocationName = value; }
    }
    [MessageBodyMember]
    public CustomListDataContract<LocationRefDataDataContract> FoundLocations
    {
        get { return _foundLocations; }
        set { _foundLocations = value; }
    }
    [MessageBodyMember]
    public CustomListDataContract<TypeOfDocumentItemDataContract> TypeOfDocumentsList
    {
        get { return _typeOfDocumentsList; }
        set { _typeOfDocumentsList = value; }
    }
    
    public ExtensionDataObject ExtensionData
    {
        get { return _extensionDataField; }
        set { _extensionDataField = value; }
    }
    #endregion
    /// <summary>
    /// Sets nothing; every member starts null.
    /// </summary>
    public InitCompanyCreateWithoutResponsibleModelResponseMessageGenerated()
    {
    }
  }
}
