/*
 * Holds the reply body for the buyer catalog documents step: the catalog UID and the catalog
 * itself, step metadata, two document lists, a list of long values for selected documents and a
 * list of strings for file selection. Each is a WCF body part behind an unchecked get/set pair.
 * Nothing here ties SelectedDocs to entries in DocumentList or CompanyDocuments.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class InitBuyerCatalogDocumentsModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
    	/// <summary>
    	/// Sent as a separate part from CurrentCatalog; the two are set independently and may
    	/// disagree.
    	/// </summary>
    	private string _buyerCatalogUID;
    	private CustomListDataContract<DocumentDataContract> _documentList;
    	/// <summary>
    	/// Holds long values, not document objects, so a consumer must match them against the
    	/// documents in the lists itself; nothing here checks that each value has a match.
    	/// </summary>
    	private CustomListDataContract<long> _selectedDocs;
    	private CustomListDataContract<DocumentDataContract> _companyDocuments;
    	private CustomListDataContract<string> _addDocumentsFileSelection;
    	private StepMetaDataDataContract _currentStep;
    	private BuyerCatalogDataContract _currentCatalog;
    	[NonSerialized]
    	private ExtensionDataObject _extensionDataField;
    
    	[MessageBodyMember]
    	public string BuyerCatalogUID
    	{
    		get { return _buyerCatalogUID; }
    		set { _buyerCatalogUID = value; }
    	}
    
    	[MessageBodyMember]
    	public CustomListDataContract<DocumentDataContract> DocumentList
    	{
    		get { return _documentList; }
    		set { _documentList = value; }
    	}
    
    	[MessageBodyMember]
    	public CustomListDataContract<long> SelectedDocs
    	{
    		get { return _selectedDocs; }
    		set { _selectedDocs = value; }
    	}
    
    	[MessageBodyMember]
    	public CustomListDataContract<DocumentDataContract> CompanyDocuments
    	{
    		get { return _companyDocuments; }
    		set { _companyDocuments = value; }
    	}
    
    	[MessageBodyMember]
    	public CustomListDataContract<string> AddDocumentsFileSelection
    	{
    		get { return _addDocumentsFileSelection; }
    		set { _addDocumentsFileSelection = value; }
    	}
    
    	[MessageBodyMember]
    	public StepMetaDataDataContract CurrentStep
    	{
    		get { return _currentStep; }
    		set { _currentStep = value; }
    	}
    
    	[MessageBodyMember]
    	public BuyerCatalogDataContract CurrentCatalog
    	{
    		get { return _currentCatalog; }
    		set { _currentCatalog = value; }
    	}
    
    	public ExtensionDataObject ExtensionData
    	{
    		get { return _extensionDataField; }
    		set { _extensionDataField = value; }
    	}
    
    } // class
} // namespace
