using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    ///<summary>
    /// Auto-generated partial class for the GetBusinessItemConfigurationResponseMessage class.
    ///</summary>
    
	[MessageContract()]
	public partial class GetBusinessItemConfigurationResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{

        #region Private/Protected Instance fields
		// Initialize message fields
		private BusinessItemConfigDataContract _businessItemConfiguration = default(BusinessItemConfigDataContract);
		/// <summary>
		/// Skipped by binary serialization; data contract round-tripping uses ExtensionData.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
		
		/// <summary>
		/// Auto-generated instance for the message body member called "BusinessItemConfiguration" 
		///</summary>
		[MessageBodyMember()]
		public  BusinessItemConfigDataContract BusinessItemConfiguration
		{
			get
			{	
				// Null when the service returned no configuration.
				return _businessItemConfiguration;
			}
			set
			{
				_businessItemConfiguration = value;
			}
		}
		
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
		
		public GetBusinessItemConfigurationResponseMessageGenerated() : base ()
		{
		}
	}
}
