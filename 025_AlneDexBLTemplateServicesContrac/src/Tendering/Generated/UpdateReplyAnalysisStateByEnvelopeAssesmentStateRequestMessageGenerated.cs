using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Notifications;
using Fenlalio.CommonLibrary.Runtime.AppCaches;
using Fenlalio.CommonLibrary.Runtime.Services.Management;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Class that represents the UpdateReplyAnalysisStateByEnvelopeAssesmentStateRequestMessageGenerated.
	/// </summary>
	[MessageContract()]
	public class UpdateReplyAnalysisStateByEnvelopeAssesmentStateRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Stays null until set. This class passes it on without checking it.
		/// </summary>
		private string _pPI;

		/// <summary>
		/// Not nullable, so an unset PhaseId arrives as 0. A handler cannot tell "not given" apart
		/// from id 0.
		/// </summary>
		private long _phaseId;

		/// <summary>
		/// A null list and an empty list are different values. No envelope count is checked here.
		/// </summary>
		private CustomListDataContract<InboxEnvelopeDataContract> _envelopes;

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Initializes a new instance of 'UpdateReplyAnalysisStateByEnvelopeAssesmentStateRequestMessageGenerated'
		/// without parameters -> NOT USABLE
		/// </summary>
		protected UpdateReplyAnalysisStateByEnvelopeAssesmentStateRequestMessageGenerated()
		{}

		/// <summary>
		/// Initializes a new instance of 'UpdateReplyAnalysisStateByEnvelopeAssesmentStateRequestMessageGenerated'. 
		/// </summary>
		/// <param name='reqCaller'>IRequestCaller type - represents who is making the service call </param>
		public UpdateReplyAnalysisStateByEnvelopeAssesmentStateRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{}

		/// <summary>
		/// Initializes a new instance of 'UpdateReplyAnalysisStateByEnvelopeAssesmentStateRequestMessageGenerated'. 
		/// </summary>
		/// <param name='reqInfo'>RequestMessageInfo type - represents current request info container </param>
		public UpdateReplyAnalysisStateByEnvelopeAssesmentStateRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base (reqInfo)
		{}

		/// <summary>
		/// PPI
		/// </summary>
		[MessageBodyMember()]
		public string PPI
		{
			get
			{
				return _pPI;
			}

			set
			{
				_pPI = value;
			}
		}

		/// <summary>
		/// PhaseId
		/// </summary>
		[MessageBodyMember()]
		public long PhaseId
		{
			get
			{
				return _phaseId;
			}

			set
			{
				_phaseId = value;
			}
		}

		/// <summary>
		/// Envelopes
		/// </summary>
		[MessageBodyMember()]
		public CustomListDataContract<InboxEnvelopeDataContract> Envelopes
		{
			get
			{
				return _envelopes;
			}

			set
			{
				_envelopes = value;
			}
		}

		/// <summary>
		/// Keeps unknown members from a newer sender, so a round trip keeps them.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}

			set
			{
				this._extensionDataField = value;
			}
		}
	}
}
