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
	/// Class that represents the UpdateProcedureOpeningPhasesRequestMessageGenerated.
	/// </summary>
	[MessageContract()]
	public class UpdateProcedureOpeningPhasesRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Stays null until a caller sets Request. Nothing in this class checks it before the
		/// message is sent.
		/// </summary>
		private ProcedureRequestDataContract _request;

		/// <summary>
		/// A null list and an empty list are different values here. This class turns neither one
		/// into the other.
		/// </summary>
		private CustomListDataContract<OpeningPhaseConfigUpdateDatesOnlyDataContract> _phaseDates2Update;

		/// <summary>
		/// NonSerialized keeps the unknown-member data out of binary serialization. Data contract
		/// round-tripping still goes through ExtensionData.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Initializes a new instance of 'UpdateProcedureOpeningPhasesRequestMessageGenerated'
		/// without parameters -> NOT USABLE
		/// </summary>
		protected UpdateProcedureOpeningPhasesRequestMessageGenerated()
		{}

		/// <summary>
		/// Initializes a new instance of 'UpdateProcedureOpeningPhasesRequestMessageGenerated'. 
		/// </summary>
		/// <param name='reqCaller'>IRequestCaller type - represents who is making the service call </param>
		public UpdateProcedureOpeningPhasesRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{}

		/// <summary>
		/// Initializes a new instance of 'UpdateProcedureOpeningPhasesRequestMessageGenerated'. 
		/// </summary>
		/// <param name='reqInfo'>RequestMessageInfo type - represents current request info container </param>
		public UpdateProcedureOpeningPhasesRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base (reqInfo)
		{}

		/// <summary>
		/// Request
		/// </summary>
		[MessageBodyMember()]
		public ProcedureRequestDataContract Request
		{
			get
			{
				return _request;
			}

			set
			{
				_request = value;
			}
		}

		/// <summary>
		/// PhaseDates2Update
		/// </summary>
		[MessageBodyMember()]
		public CustomListDataContract<OpeningPhaseConfigUpdateDatesOnlyDataContract> PhaseDates2Update
		{
			get
			{
				return _phaseDates2Update;
			}

			set
			{
				_phaseDates2Update = value;
			}
		}

		/// <summary>
		/// Holds data from a newer sender that this contract has no member for, so it can be passed
		/// back unchanged. The field is marked NonSerialized, so it is never written by the binary
		/// formatter.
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
