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
using AlneDex.Services.Marketplace.Contracts.Tendering;



using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Services.Marketplace.Contracts.General;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public partial class SolvelinBiddersListExportRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region Variables
		
		/// <summary>
		/// Two lists of the same item type so both bidder groups share one shape.
		/// </summary>
		private CustomListDataContract<InvitedPartiesDataContract> _invitedBidders;
		/// <summary>
		/// Kept apart from invited bidders so the export can tell the two groups apart.
		/// </summary>
		private CustomListDataContract<InvitedPartiesDataContract> _interestedBidders;
		/// <summary>
		/// Chooses the file format; null is not rejected here.
		/// </summary>
		private ExportFormatDataContract _exportSaveFormat;
			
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
		protected SolvelinBiddersListExportRequestMessageGenerated()
		{
		}

		/// <summary>
		/// Constructor that accepts an <see cref="IRequestCaller"/>.
		/// </summary>
		public SolvelinBiddersListExportRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

				/// <summary>
		/// Constructor that accepts an <see cref="RequestMessageInfo"/>.
		/// </summary>
		public SolvelinBiddersListExportRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		#endregion

		
		/// <summary>
		/// No summary on this member; either list may be null or empty.
		/// </summary>
		[MessageBodyMember()]
		public CustomListDataContract<InvitedPartiesDataContract> InvitedBidders
		{
			// Stored by reference as given.
			get { return _invitedBidders; }
			set { _invitedBidders = value; }
		}
				
		
		/// <summary>
		/// No summary on this member either; same null and empty rules as the invited list.
		/// </summary>
		[MessageBodyMember()]
		public CustomListDataContract<InvitedPartiesDataContract> InterestedBidders
		{
			// Stored by reference as given.
			get { return _interestedBidders; }
			set { _interestedBidders = value; }
		}
				
		
		/// <summary>
		/// <para>
		/// Format of the exported file.
		/// </para>
		/// </summary>
		[MessageBodyMember()]
		public ExportFormatDataContract ExportSaveFormat
		{
			// The allowed formats come from the data contract type, not from this message.
			get { return _exportSaveFormat; }
			set { _exportSaveFormat = value; }
		}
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
	public partial class SolvelinBiddersListExportRequestMessage : SolvelinBiddersListExportRequestMessageGenerated
	{
	    #region Constructors
           		/// <summary>
		/// Empty constructor used for serialization.
		/// </summary>
		protected SolvelinBiddersListExportRequestMessage()
		{
		}

		/// <summary>
		/// Constructor that accepts an <see cref="IRequestCaller"/>.
		/// </summary>
		public SolvelinBiddersListExportRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

				/// <summary>
		/// Constructor that accepts an <see cref="RequestMessageInfo"/>.
		/// </summary>
		public SolvelinBiddersListExportRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		#endregion

	}
}
