/*
 * Acknowledges an action schedule suspend or unsuspend call with an empty body. The class declares
 * no message body member of its own, only ExtensionData.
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
	/// Class <c>SuspendUnsuspendActionSchedulesResponseMessageGenerated</c> ...
	/// </summary>
	[MessageContract]
	public class SuspendUnsuspendActionSchedulesResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Without a MessageBodyMember attribute this property adds no body part, so the body of
		/// this message stays empty.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	} // End of Class SuspendUnsuspendActionSchedulesResponseMessageGenerated
} // End of namespace
