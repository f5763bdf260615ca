/*
 * Generated WCF message contract for checking awarded quantities. On top of the comparative-map
 * transaction request base, it sends two body members: a flag for connect-service access and a
 * company connect-settings object. The accessors store and return values unchanged, so nothing
 * ties the flag to whether settings are present; a true flag with null settings can be sent. The
 * matching response reports back through a list of invalid line identifiers.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Generated wcf datacontract for <see cref="ComparativeMapVerifyAwardedQuantitiesRequestMessage"/>
	/// </summary>
	[MessageContract]
	public class ComparativeMapVerifyAwardedQuantitiesRequestMessageGenerated : ComparativeMapBaseBusinessTransactionRequestMessage, IExtensibleDataObject
	{
        /// <summary>
        /// A bool, so it defaults to false when the sender never sets it.
        /// </summary>
        private bool _hasFenlalioConnectServiceAccess;
        /// <summary>
        /// A reference type that may be null, and it is not checked against the access flag above.
        /// </summary>
        private AlneDex.Services.Community.Contracts.Companies.FenlalioConnectCompanySettingsDataContract _connectSettings;
        [NonSerialized]
		private ExtensionDataObject _extensionDataField;
	    /// <summary>
	    /// Protected, so outside code must use a constructor that supplies a caller or request
	    /// info, which is forwarded to the base.
	    /// </summary>
	    protected ComparativeMapVerifyAwardedQuantitiesRequestMessageGenerated() { }
		public ComparativeMapVerifyAwardedQuantitiesRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
		public ComparativeMapVerifyAwardedQuantitiesRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        [MessageBodyMember]
		public bool HasFenlalioConnectServiceAccess
	    {
	        get
	        {
	            return _hasFenlalioConnectServiceAccess;
	        }
	        set
	        {
	            _hasFenlalioConnectServiceAccess = value;
	        }
	    }
	    [MessageBodyMember]
		public AlneDex.Services.Community.Contracts.Companies.FenlalioConnectCompanySettingsDataContract ConnectSettings
	    {
	        get
	        {
	            return _connectSettings;
	        }
	        set
	        {
	            _connectSettings = value;
	        }
	    }
		/// <summary>
		/// Not a body member, so it is omitted from the message body and only meets
		/// IExtensibleDataObject.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
	}
}
