/*
 * Defines the request message that asks for a business item configuration, identified by a single
 * string body member, PimId. A caller builds it with one of the public constructors, which hand
 * the caller or request info to the base request type, and then sets PimId before the message is
 * sent. The protected constructor is there for derived types.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Runtime.Serialization;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    ///<summary>
    /// Auto-generated partial class for the GetBusinessItemConfigurationRequestMessage class.
    ///</summary>
    
	[MessageContract()]
	public partial class GetBusinessItemConfigurationRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{

        #region Private/Protected Instance fields

		// Initialize message fields
		private string _pimId = default(string);
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion

        #region Constructors

		/// <summary>
		/// Protected so that outside code must pick one of the two public constructors below.
		/// </summary>
		protected GetBusinessItemConfigurationRequestMessageGenerated() : base ()
		{
		}
			
		public GetBusinessItemConfigurationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller):base(reqCaller)
		{
		}

		public GetBusinessItemConfigurationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo):base(reqInfo)
		{
		}

		#endregion

        #region Generated Properties

		/// <summary>
		/// Auto-generated instance for the message body member called "PimId" 
		///</summary>
		[MessageBodyMember()]
		public  string PimId
		{
			get
			{	
				// Null until set. The property does no validation, so an empty or null id is
				// passed on unchanged.
				return _pimId;
			}
			set
			{
				_pimId = value;
			}
		}

		#endregion

        #region Extension Properties

		/// <summary>
		/// Implementation of the IExtensibleDataObject interface
		///</summary>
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
		
		#endregion
	}
}
