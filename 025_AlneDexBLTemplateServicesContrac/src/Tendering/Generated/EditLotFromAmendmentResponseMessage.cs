using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts.Common;


using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;



using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Services.Marketplace.Contracts.General;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public partial class EditLotFromAmendmentResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {

		#region Variables
		
		/// <summary>
		/// The lot as stored by the service, which may differ from the one sent; null when nothing
		/// was saved.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.LotDataContract _savedLot;
			
		/// <summary>
		/// Provides a generic mechanism for storing or retrieving optional data not natively supported by the data contract.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		#endregion

		#region Properties

		/// <summary>
		/// <para>
		/// Saved lot from given parameters.
		/// </para>
		/// </summary>
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.LotDataContract SavedLot
		{
			// Read back ids and values from this rather than reusing the request lot.
			get { return _savedLot; }
			set { _savedLot = value; }
		}
		#endregion

		#region IExtensibleDataObject Members

		/// <summary>
		/// Gets or sets structure that contains the extended data of a data contract.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			// Keeps members from newer senders.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion

	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
	public partial class EditLotFromAmendmentResponseMessage : EditLotFromAmendmentResponseMessageGenerated
	{

	}
}
