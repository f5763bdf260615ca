/*
 * Defines the request body that identifies a buyer catalog by a string UID rather than a numeric
 * id, along with a controller init action name. Both are WCF body parts, and their setters accept
 * null or empty strings without checks.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class InitBuyerCatalogDocumentsModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
    	private string _buyerCatalogUID;
    	private string _controllerInitActionName;
    	[NonSerialized]
    	private ExtensionDataObject _extensionDataField;
    
    	/// <summary>
    	/// Protected, so outside code can create an instance only through the two public
    	/// constructors, each of which forwards its argument to the base request type.
    	/// </summary>
    	protected InitBuyerCatalogDocumentsModelRequestMessageGenerated() { }
    
    	public InitBuyerCatalogDocumentsModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
    
    	public InitBuyerCatalogDocumentsModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
    
    	[MessageBodyMember]
    	public string BuyerCatalogUID
    	{
    		get { return _buyerCatalogUID; }
    		set { _buyerCatalogUID = value; }
    	}
    
    	[MessageBodyMember]
    	public string ControllerInitActionName
    	{
    		get { return _controllerInitActionName; }
    		set { _controllerInitActionName = value; }
    	}
    
    	public ExtensionDataObject ExtensionData
    	{
    		get { return _extensionDataField; }
    		set { _extensionDataField = value; }
    	}
    
    } // class
} // namespace
