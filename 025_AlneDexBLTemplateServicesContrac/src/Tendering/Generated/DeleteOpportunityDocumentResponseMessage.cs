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
	public partial class DeleteOpportunityDocumentResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {

		#region Variables
		
		/// <summary>
		/// A bool defaults to false, so a reply whose body was never filled in reads the same as a
		/// failed delete.
		/// </summary>
		private System.Boolean _success;
			
		/// <summary>
		/// Provides a generic mechanism for storing or retrieving optional data not natively supported by the data contract.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		#endregion

		#region Properties

		/// <summary>
		/// <para>
		/// Status about the operation.
		/// </para>
		/// </summary>
		[MessageBodyMember()]
		public System.Boolean Success
		{
			// The only outcome this reply carries; there is no error text, so callers learn
			// failure but not its cause.
			get { return _success; }
			set { _success = value; }
		}
		#endregion

		#region IExtensibleDataObject Members

		/// <summary>
		/// Gets or sets structure that contains the extended data of a data contract.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			// Keeps unknown members from newer senders; clearing it drops them when the message is
			// passed on.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion

	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
	public partial class DeleteOpportunityDocumentResponseMessage : DeleteOpportunityDocumentResponseMessageGenerated
	{

	}
}
