/*
 * Holds the reply body for the buyer catalog BoQ item list: the current catalog, one price list
 * question and a list of supplier answer lines. Each is a separate body part of a WCF message
 * contract, behind a get/set pair that stores whatever it is given without checks. No constructor
 * is declared, so any part left unassigned stays null.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Services.Marketplace.Contracts.DataSheet;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class InitBuyerCatalogBoQItemListModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
    	private BuyerCatalogDataContract _currentCatalog;
    	private PriceListQuestionDataContract _priceListQuestion;
    	private CustomListDataContract<BusinessItemLineDataContract> _suppliersAnswers;
    	/// <summary>
    	/// Not a body member; NonSerialized makes formatters that honour the attribute skip this
    	/// field.
    	/// </summary>
    	[NonSerialized]
    	private ExtensionDataObject _extensionDataField;
    
    	[MessageBodyMember]
    	public BuyerCatalogDataContract CurrentCatalog
    	{
    		get { return _currentCatalog; }
    		set { _currentCatalog = value; }
    	}
    
    	[MessageBodyMember]
    	public PriceListQuestionDataContract PriceListQuestion
    	{
    		get { return _priceListQuestion; }
    		set { _priceListQuestion = value; }
    	}
    
    	[MessageBodyMember]
    	public CustomListDataContract<BusinessItemLineDataContract> SuppliersAnswers
    	{
    		get { return _suppliersAnswers; }
    		set { _suppliersAnswers = value; }
    	}
    
    	public ExtensionDataObject ExtensionData
    	{
    		get { return _extensionDataField; }
    		set { _extensionDataField = value; }
    	}
    
    } // class
} // namespace
