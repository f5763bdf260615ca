/*
 * Answers a supplier negotiation approval with only a success flag and an error text. Instances
 * come from the implicit public constructor, with Success false and ErrorMessage null until the
 * service sets them.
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
	/// Class <c>SupplierNegotiationApprovalResponseMessageGenerated</c> ...
	/// </summary>
	[MessageContract]
	public class SupplierNegotiationApprovalResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		private Boolean _success;
		private String _errorMessage;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		
		[MessageBodyMember]
		public Boolean Success
		{
			get { return _success; }
			set { _success = value; }
		}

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
	} // End of Class SupplierNegotiationApprovalResponseMessageGenerated
} // End of namespace
