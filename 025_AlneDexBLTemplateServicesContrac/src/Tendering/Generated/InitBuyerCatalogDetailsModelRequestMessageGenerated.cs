/*
 * Defines the request body that names a buyer catalog by a nullable long id, plus a controller
 * init action name string; both are WCF body parts. Outside code creates it through one of two
 * public constructors, each forwarding its argument to the base request type, and then sets the
 * body members through the properties.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class InitBuyerCatalogDetailsModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
    	private System.Nullable<long> _catalogId;
    	private string _controllerInitActionName;
    	[NonSerialized]
    	private ExtensionDataObject _extensionDataField;
    
    	/// <summary>
    	/// Protected, so only derived types, such as the matching Tendering request class, can
    	/// build it without a caller or request info.
    	/// </summary>
    	protected InitBuyerCatalogDetailsModelRequestMessageGenerated() { }
    
    	public InitBuyerCatalogDetailsModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
    
    	public InitBuyerCatalogDetailsModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
    
    	[MessageBodyMember]
    	public System.Nullable<long> CatalogId
    	{
    		get { return _catalogId; }
    		set { _catalogId = value; }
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
