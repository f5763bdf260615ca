using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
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
	public partial class DeleteProcurementContractAttachmentsDocumentsRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region Constructors
      		/// <summary>
		/// Empty constructor used for serialization.
		/// </summary>
		protected DeleteProcurementContractAttachmentsDocumentsRequestMessageGenerated()
		{
		}

		/// <summary>
		/// Constructor that accepts an <see cref="IRequestCaller"/>.
		/// </summary>
		public DeleteProcurementContractAttachmentsDocumentsRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

				/// <summary>
		/// Constructor that accepts an <see cref="RequestMessageInfo"/>.
		/// </summary>
		public DeleteProcurementContractAttachmentsDocumentsRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		#endregion

		
		/// <summary>
		/// <para>
		/// List of ids to remove
		/// </para>
		/// </summary>
		[MessageBodyMember()]
		public CustomListDataContract<System.Int64> Ids
		{
			// The list may be null or empty; nothing here rejects either, and duplicate ids are
			// passed through as sent.
			get { return _ids; }
			set { _ids = value; }
		}
		#region Variables
		
		/// <summary>
		/// Declared after its property inside the Variables region; order of declaration has no
		/// effect on the message body layout.
		/// </summary>
		private CustomListDataContract<System.Int64> _ids;
			
		/// <summary>
		/// Provides a generic mechanism for storing or retrieving optional data not natively supported by the data contract.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		#endregion

		
		/// <summary>
		/// <para>
		/// Key/Value pair with the type and the name.
		/// </para>
		/// </summary>
		[MessageBodyMember()]
		public KeyValuePairDataContract Parent
		{
			// A key/value pair naming the owner type and name of the attachments; a null parent is
			// not rejected here.
			get { return _parent; }
			set { _parent = value; }
		}
		
		/// <summary>
		/// Plain reference field; the setter stores whatever instance is given without copying.
		/// </summary>
		private KeyValuePairDataContract _parent;
			#region IExtensibleDataObject Members

		/// <summary>
		/// Gets or sets structure that contains the extended data of a data contract.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			// Round-trip store for members unknown to this version of the contract.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion

	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
	public partial class DeleteProcurementContractAttachmentsDocumentsRequestMessage : DeleteProcurementContractAttachmentsDocumentsRequestMessageGenerated
	{
	    #region Constructors
           		/// <summary>
		/// Empty constructor used for serialization.
		/// </summary>
		protected DeleteProcurementContractAttachmentsDocumentsRequestMessage()
		{
		}

		/// <summary>
		/// Constructor that accepts an <see cref="IRequestCaller"/>.
		/// </summary>
		public DeleteProcurementContractAttachmentsDocumentsRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

				/// <summary>
		/// Constructor that accepts an <see cref="RequestMessageInfo"/>.
		/// </summary>
		public DeleteProcurementContractAttachmentsDocumentsRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		#endregion

	}
}
