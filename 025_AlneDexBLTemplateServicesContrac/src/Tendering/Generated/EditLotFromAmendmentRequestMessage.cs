using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts.Common;


using AlneDex.BLTemplate.Services.Contracts.Tendering;



using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Services.Marketplace.Contracts.General;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public partial class EditLotFromAmendmentRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region Variables
		
		/// <summary>
		/// Nullable, so leaving it null is allowed; zero is a distinct value from no amendment.
		/// </summary>
		private System.Nullable<System.Int64> _amendmentId;
				
		/// <summary>
		/// Fully qualified type name keeps this LotDataContract apart from any same-named type in
		/// the imported namespaces.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.LotDataContract _lotToEdit;
				
		/// <summary>
		/// Provides a generic mechanism for storing or retrieving optional data not natively supported by the data contract.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		#endregion

		#region Constructors
      		/// <summary>
		/// Empty constructor used for serialization.
		/// </summary>
		protected EditLotFromAmendmentRequestMessageGenerated()
		{
		}

		/// <summary>
		/// Constructor that accepts an <see cref="IRequestCaller"/>.
		/// </summary>
		public EditLotFromAmendmentRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

				/// <summary>
		/// Constructor that accepts an <see cref="RequestMessageInfo"/>.
		/// </summary>
		public EditLotFromAmendmentRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		#endregion

		
		/// <summary>
		/// <para>
		/// Id of the amendment to use.
		/// </para>
		/// </summary>
		[MessageBodyMember()]
		public System.Nullable<System.Int64> AmendmentId
		{
			// No existence check on the id happens here.
			get { return _amendmentId; }
			set { _amendmentId = value; }
		}
				
		
		/// <summary>
		/// <para>
		/// Lot to edit to save in new amendment.
		/// </para>
		/// </summary>
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.LotDataContract LotToEdit
		{
			// Whole lot sent by reference; null is not rejected in the contract.
			get { return _lotToEdit; }
			set { _lotToEdit = value; }
		}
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
	public partial class EditLotFromAmendmentRequestMessage : EditLotFromAmendmentRequestMessageGenerated
	{
	    #region Constructors
           		/// <summary>
		/// Empty constructor used for serialization.
		/// </summary>
		protected EditLotFromAmendmentRequestMessage()
		{
		}

		/// <summary>
		/// Constructor that accepts an <see cref="IRequestCaller"/>.
		/// </summary>
		public EditLotFromAmendmentRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

				/// <summary>
		/// Constructor that accepts an <see cref="RequestMessageInfo"/>.
		/// </summary>
		public EditLotFromAmendmentRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		#endregion

	}
}
