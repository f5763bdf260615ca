using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.Operations;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    ///<summary>
    /// Auto-generated partial class for the GetBusinessOperationByUniqueIdentifierResponseMessage class.
    ///</summary>
    
	[MessageContract()]
	public partial class GetBusinessOperationByUniqueIdentifierResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{

        #region Private/Protected Instance fields
		// Initialize message fields
		private OperationDataContract _operation = default(OperationDataContract);
		/// <summary>
		/// Same response shape as the by-id lookup; only the request key differs.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
		
		/// <summary>
		/// Auto-generated instance for the message body member called "Operation" 
		///</summary>
		[MessageBodyMember()]
		public  OperationDataContract Operation
		{
			get
			{	
				// Null when the service returned no operation.
				return _operation;
			}
			set
			{
				_operation = value;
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
		
		public GetBusinessOperationByUniqueIdentifierResponseMessageGenerated() : base ()
		{
		}
	}
}
