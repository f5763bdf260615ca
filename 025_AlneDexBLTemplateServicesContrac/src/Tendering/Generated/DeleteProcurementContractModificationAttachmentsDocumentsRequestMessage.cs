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
	public partial class DeleteProcurementContractModificationAttachmentsDocumentsRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region Constructors
      		/// <summary>
		/// Empty constructor used for serialization.
		/// </summary>
		protected DeleteProcurementContractModificationAttachmentsDocumentsRequestMessageGenerated()
		{
		}

		/// <summary>
		/// Constructor that accepts an <see cref="IRequestCaller"/>.
		/// </summary>
		public DeleteProcurementContractModificationAttachmentsDocumentsRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

				/// <summary>
		/// Constructor that accepts an <see cref="RequestMessageInfo"/>.
		/// </summary>
		public DeleteProcurementContractModificationAttachmentsDocumentsRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		#endregion

		
		/// <summary>
		/// <para>
		/// List of ids to remove.
		/// </para>
		/// </summary>
		[MessageBodyMember()]
		public CustomListDataContract<System.Int64> Ids
		{
			// The same id list shape as the plain contract-attachment delete, so callers can reuse
			// one builder; null, empty and duplicate lists are not checked here.
			get { return _ids; }
			set { _ids = value; }
		}
				
		#region Variables
		
		/// <summary>
		/// Both fields sit in the Variables region though their properties are declared around
		/// them.
		/// </summary>
		private CustomListDataContract<System.Int64> _ids;
			
		/// <summary>
		/// Int64 value type, so an omitted modification id arrives as zero rather than missing.
		/// </summary>
		private System.Int64 _procurementContractModificationId;
				
		/// <summary>
		/// Provides a generic mechanism for storing or retrieving optional data not natively supported by the data contract.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		#endregion

		
		/// <summary>
		/// Unlike the sibling members this one has no summary; it scopes the ids to one contract
		/// modification.
		/// </summary>
		[MessageBodyMember()]
		public System.Int64 ProcurementContractModificationId
		{
			// Plain accessor, no range or existence check.
			get { return _procurementContractModificationId; }
			set { _procurementContractModificationId = value; }
		}
				
		
		/// <summary>
		/// <para>
		/// Key/Value pair with the type and the name.
		/// </para>
		/// </summary>
		[MessageBodyMember()]
		public KeyValuePairDataContract Parent
		{
			// Owner type and name pair; null is stored as given.
			get { return _parent; }
			set { _parent = value; }
		}
		
		private KeyValuePairDataContract _parent;
			#region IExtensibleDataObject Members

		/// <summary>
		/// Gets or sets structure that contains the extended data of a data contract.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			// Holds members sent by newer clients so they are not lost on re-send.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion

	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
	public partial class DeleteProcurementContractModificationAttachmentsDocumentsRequestMessage : DeleteProcurementContractModificationAttachmentsDocumentsRequestMessageGenerated
	{
	    #region Constructors
           		/// <summary>
		/// Empty constructor used for serialization.
		/// </summary>
		protected DeleteProcurementContractModificationAttachmentsDocumentsRequestMessage()
		{
		}

		/// <summary>
		/// Constructor that accepts an <see cref="IRequestCaller"/>.
		/// </summary>
		public DeleteProcurementContractModificationAttachmentsDocumentsRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

				/// <summary>
		/// Constructor that accepts an <see cref="RequestMessageInfo"/>.
		/// </summary>
		public DeleteProcurementContractModificationAttachmentsDocumentsRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		#endregion

	}
}
