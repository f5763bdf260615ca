using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts.Common;


using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;



using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Services.Marketplace.Contracts.General;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public partial class DocumentGroupSearchResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {

		#region Variables
		
		/// <summary>
		/// Defaults to false for an unset reply.
		/// </summary>
		private System.Boolean _success;
		/// <summary>
		/// May be null or empty; an empty list with Success true is a search with no hits.
		/// </summary>
		private CustomListDataContract<DocumentGroupDocumentDataContract> _result;
			
		/// <summary>
		/// Provides a generic mechanism for storing or retrieving optional data not natively supported by the data contract.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		#endregion

		#region Properties

		/// <summary>
		/// <para>
		/// Status about the operation
		/// </para>
		/// </summary>
		[MessageBodyMember()]
		public System.Boolean Success
		{
			// Check before reading Result.
			get { return _success; }
			set { _success = value; }
		}
		/// <summary>
		/// <para>
		/// Result for group request search.
		/// </para>
		/// </summary>
		[MessageBodyMember()]
		public CustomListDataContract<DocumentGroupDocumentDataContract> Result
		{
			// Holds at most the window asked for by the start and end indexes of the request.
			get { return _result; }
			set { _result = value; }
		}
		#endregion

		#region IExtensibleDataObject Members

		/// <summary>
		/// Gets or sets structure that contains the extended data of a data contract.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			// Round-trip store for unknown members.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion

	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
	public partial class DocumentGroupSearchResponseMessage : DocumentGroupSearchResponseMessageGenerated
	{

	}
}
