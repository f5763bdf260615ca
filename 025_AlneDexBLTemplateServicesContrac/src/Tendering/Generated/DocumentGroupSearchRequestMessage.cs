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
	public partial class DocumentGroupSearchRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region Variables
		
		/// <summary>
		/// Null or empty text is passed through; whether that means no filter is left to the
		/// service.
		/// </summary>
		private System.String _searchText;
		/// <summary>
		/// Index window bounds as Int64; an unset start arrives as zero.
		/// </summary>
		private System.Int64 _startIdx;
		/// <summary>
		/// No rule here ties end to start, so an end below start is not rejected in the contract.
		/// </summary>
		private System.Int64 _endIdx;
		/// <summary>
		/// String identifier of the group being searched; no format check.
		/// </summary>
		private System.String _groupUniqueIdentifier;
			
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
		protected DocumentGroupSearchRequestMessageGenerated()
		{
		}

		/// <summary>
		/// Constructor that accepts an <see cref="IRequestCaller"/>.
		/// </summary>
		public DocumentGroupSearchRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

				/// <summary>
		/// Constructor that accepts an <see cref="RequestMessageInfo"/>.
		/// </summary>
		public DocumentGroupSearchRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		#endregion

		
		/// <summary>
		/// <para>
		/// Search text for request search.
		/// </para>
		/// </summary>
		[MessageBodyMember()]
		public System.String SearchText
		{
			// Stored as sent, with no trimming.
			get { return _searchText; }
			set { _searchText = value; }
		}
				
		
		/// <summary>
		/// <para>
		/// Start result index.
		/// </para>
		/// </summary>
		[MessageBodyMember()]
		public System.Int64 StartIdx
		{
			// Zero-based or one-based counting is not fixed by this message.
			get { return _startIdx; }
			set { _startIdx = value; }
		}
				
		
		/// <summary>
		/// <para>
		/// End result index.
		/// </para>
		/// </summary>
		[MessageBodyMember()]
		public System.Int64 EndIdx
		{
			// Inclusive or exclusive end is not fixed by this message.
			get { return _endIdx; }
			set { _endIdx = value; }
		}
				
		
		/// <summary>
		/// <para>
		/// Group identifier.
		/// </para>
		/// </summary>
		[MessageBodyMember()]
		public System.String GroupUniqueIdentifier
		{
			// Null is stored as given.
			get { return _groupUniqueIdentifier; }
			set { _groupUniqueIdentifier = value; }
		}
		#region IExtensibleDataObject Members

		/// <summary>
		/// Gets or sets structure that contains the extended data of a data contract.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			// Holds members from newer senders.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion

	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
	public partial class DocumentGroupSearchRequestMessage : DocumentGroupSearchRequestMessageGenerated
	{
	    #region Constructors
           		/// <summary>
		/// Empty constructor used for serialization.
		/// </summary>
		protected DocumentGroupSearchRequestMessage()
		{
		}

		/// <summary>
		/// Constructor that accepts an <see cref="IRequestCaller"/>.
		/// </summary>
		public DocumentGroupSearchRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

				/// <summary>
		/// Constructor that accepts an <see cref="RequestMessageInfo"/>.
		/// </summary>
		public DocumentGroupSearchRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		#endregion

	}
}
