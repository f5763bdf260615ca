/*
 * Answers a catalog switch with only an error text. There is no success flag, so ErrorMessage is
 * the only result this class's own body carries.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System;
	using System.ServiceModel; 
	using System.Runtime.Serialization;  
	using Fenlalio.CommonLibrary.SOA;  
	using Fenlalio.CommonLibrary.Common;  
	using Fenlalio.CommonLibrary.Services.Contracts.Audit;  
	using AlneDex.BLTemplate.Services.Contracts;   
	using Fenlalio.ReferenceData.Services.Contracts;

	/// <summary>
	/// Class <c>SwitchProcedureRequestCatalogResponseMessageGenerated</c> ...
	/// </summary>
	[MessageContract]
	public class SwitchProcedureRequestCatalogResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		private String _errorMessage;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// ErrorMessage stays null unless the service sets it.
		/// </summary>
		[MessageBodyMember]
		public String ErrorMessage
		{
			get { return _errorMessage; }
			set { _errorMessage = value; }
		}

		/// <summary>
		/// ExtensionData has no MessageBodyMember attribute, so it adds no part to the message
		/// body.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	} // End of Class SwitchProcedureRequestCatalogResponseMessageGenerated
} // End of namespace
