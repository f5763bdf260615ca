/*
 * Holds a reply body with a single part, the current buyer catalog, plus the extension data slot
 * that IExtensibleDataObject requires. No constructor is declared, so the compiler's public
 * parameterless one applies and CurrentCatalog starts null.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class InitBuyerCatalogDetailsModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
    	private BuyerCatalogDataContract _currentCatalog;
    	[NonSerialized]
    	private ExtensionDataObject _extensionDataField;
    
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
