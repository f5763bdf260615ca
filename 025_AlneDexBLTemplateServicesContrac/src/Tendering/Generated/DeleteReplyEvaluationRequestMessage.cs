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
	public partial class DeleteReplyEvaluationRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region Constructors
      		/// <summary>
		/// Empty constructor used for serialization.
		/// </summary>
		protected DeleteReplyEvaluationRequestMessageGenerated()
		{
		}

		/// <summary>
		/// Constructor that accepts an <see cref="IRequestCaller"/>.
		/// </summary>
		public DeleteReplyEvaluationRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

				/// <summary>
		/// Constructor that accepts an <see cref="RequestMessageInfo"/>.
		/// </summary>
		public DeleteReplyEvaluationRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		#endregion

		#region Variables
		
		/// <summary>
		/// Ids of replies whose evaluations are removed; the digit in the name is part of the
		/// member name and appears on the wire as is.
		/// </summary>
		private CustomListDataContract<System.Int64> _replyEvaluations2Delete;
			
		/// <summary>
		/// Provides a generic mechanism for storing or retrieving optional data not natively supported by the data contract.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		#endregion

		
		/// <summary>
		/// <para>
		/// Replies which evaluations to remove.
		/// </para>
		/// </summary>
		[MessageBodyMember()]
		public CustomListDataContract<System.Int64> ReplyEvaluations2Delete
		{
			// May be null or empty; no duplicate or range check happens in the contract.
			get { return _replyEvaluations2Delete; }
			set { _replyEvaluations2Delete = value; }
		}
		#region IExtensibleDataObject Members

		/// <summary>
		/// Gets or sets structure that contains the extended data of a data contract.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			// Keeps unknown members from newer senders for round-tripping.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion

	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
	public partial class DeleteReplyEvaluationRequestMessage : DeleteReplyEvaluationRequestMessageGenerated
	{
	    #region Constructors
           		/// <summary>
		/// Empty constructor used for serialization.
		/// </summary>
		protected DeleteReplyEvaluationRequestMessage()
		{
		}

		/// <summary>
		/// Constructor that accepts an <see cref="IRequestCaller"/>.
		/// </summary>
		public DeleteReplyEvaluationRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

				/// <summary>
		/// Constructor that accepts an <see cref="RequestMessageInfo"/>.
		/// </summary>
		public DeleteReplyEvaluationRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		#endregion

	}
}
