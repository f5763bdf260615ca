/*
 * Defines the request body for the edit model: a nullable catalog id and a controller init action
 * name, each a WCF body part. Its shape and constructors match the details request, but it is a
 * separate type, so changing one leaves the other unchanged.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class InitBuyerCatalogEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
    	/// <summary>
    	/// Nullable, so a request can leave the id out; with a plain long, a missing id could not
    	/// be told apart from 0.
    	/// </summary>
    	private System.Nullable<long> _catalogId;
    	private string _controllerInitActionName;
    	[NonSerialized]
    	private ExtensionDataObject _extensionDataField;
    
    	protected InitBuyerCatalogEditModelRequestMessageGenerated() { }
    
    	public InitBuyerCatalogEditModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
    
    	public InitBuyerCatalogEditModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
    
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
