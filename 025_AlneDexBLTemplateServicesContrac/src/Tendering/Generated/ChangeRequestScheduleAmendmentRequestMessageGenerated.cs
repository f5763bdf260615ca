using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Every schedule field is nullable or a reference, so a sender can leave any of them out. Null
	/// means no value was given. Only the amendment identifier names the target.
	/// </summary>
	[MessageContract]
	public class ChangeRequestScheduleAmendmentRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
	{
		private string _amendmentUniqueIdentifier;
		private string _timeZoneCode;
		/// <summary>
		/// A count of time units. Its unit comes from BidMaintenanceTermType, so 30 with a day type
		/// means thirty days. The two are sent separately, and nothing here makes them agree with
		/// DueDateForBidMaintenanceTerm.
		/// </summary>
		private int? _bidMaintenanceTerm;
		/// <summary>
		/// A nullable enum, so leaving it out gives null rather than the enum's first value.
		/// </summary>
		private global::AlneDex.Services.Marketplace.Contracts.Tendering.DurationTypeLovDataContract? _bidMaintenanceTermType;
		/// <summary>
		/// The DateTime carries no zone of its own here. TimeZoneCode is a separate string, and
		/// nothing in this class links the two.
		/// </summary>
		private DateTime? _dueDateForBidMaintenanceTerm;
		/// <summary>
		/// Null means no list was sent, which is distinct from an empty list.
		/// </summary>
		private CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseConfigDataContract> _openingPhaseConfiguration;
		/// <summary>
		/// A nullable bool, so null means the sender gave no value, while false is an explicit
		/// choice.
		/// </summary>
		private bool? _limitProcedureToSmallCompanies;
		/// <summary>
		/// Nothing in this class ties this flag to DueDateRenewingContract. A date can be sent
		/// while the flag is false or null.
		/// </summary>
		private bool? _renewableContract;
		private DateTime? _dueDateRenewingContract;
		/// <summary>
		/// Null means no dates were sent. The items are request date contracts, and their order is
		/// whatever the sender gives.
		/// </summary>
		private CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.RequestDateDataContract> _scheduleDates;

		/// <summary>
		/// Unknown elements are held here across a round trip. NonSerialized keeps the field out of
		/// binary serialization.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected for the serializer. The public overloads pass a caller or request info to the
		/// base.
		/// </summary>
		protected ChangeRequestScheduleAmendmentRequestMessageGenerated() : base()
		{
		}
		
		public ChangeRequestScheduleAmendmentRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public ChangeRequestScheduleAmendmentRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		
		/// <summary>
		///  The unique identifier of the RequestAmendment to use in the operation; 
		/// </summary>
		[MessageBodyMember]
		public string AmendmentUniqueIdentifier
		{
			get { return _amendmentUniqueIdentifier; }
			set { _amendmentUniqueIdentifier = value; }
		}

		/// <summary>
		///  Time zone code that the supplier wants to use by default when submitting the response; 
		/// </summary>
		[MessageBodyMember]
		public string TimeZoneCode
		{
			get { return _timeZoneCode; }
			set { _timeZoneCode = value; }
		}

		/// <summary>
		///  The number of time units in the term in which the validity of the Procedure Reply ends; 
		/// </summary>
		[MessageBodyMember]
		public int? BidMaintenanceTerm
		{
			get { return _bidMaintenanceTerm; }
			set { _bidMaintenanceTerm = value; }
		}

		/// <summary>
		///  The type of duration for the Term; 
		/// </summary>
		[MessageBodyMember]
		public global::AlneDex.Services.Marketplace.Contracts.Tendering.DurationTypeLovDataContract? BidMaintenanceTermType
		{
			get { return _bidMaintenanceTermType; }
			set { _bidMaintenanceTermType = value; }
		}

		/// <summary>
		///  The date in which the validity of the Procedure Reply ends; 
		/// </summary>
		[MessageBodyMember]
		public DateTime? DueDateForBidMaintenanceTerm
		{
			get { return _dueDateForBidMaintenanceTerm; }
			set { _dueDateForBidMaintenanceTerm = value; }
		}

		/// <summary>
		///  List of procedure phases configuration for the RequestAmendment; 
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseConfigDataContract> OpeningPhaseConfiguration
		{
			get { return _openingPhaseConfiguration; }
			set { _openingPhaseConfiguration = value; }
		}

		/// <summary>
		///  A small company is defined according to Commission Recommendation 2005/361/EC – 2003/361/EC (http://eurlex.europa.eu/legal content/EN/TXT/?uri=CELEX:32003H0361) and European Commission publication 'SMEs access to EU public procurement markets' (http://ec.europa.eu/internal_market/smallbusiness/docs/SME_access_to_ public-procurement_markets_en.pdf); 
		/// </summary>
		[MessageBodyMember]
		public bool? LimitProcedureToSmallCompanies
		{
			get { return _limitProcedureToSmallCompanies; }
			set { _limitProcedureToSmallCompanies = value; }
		}

		/// <summary>
		///  Indicates whether the contract will be subject to renewal or will not be renewed or undergo modifications; 
		/// </summary>
		[MessageBodyMember]
		public bool? RenewableContract
		{
			get { return _renewableContract; }
			set { _renewableContract = value; }
		}

		/// <summary>
		///  Indicates the deadline to renew the contract; 
		/// </summary>
		[MessageBodyMember]
		public DateTime? DueDateRenewingContract
		{
			get { return _dueDateRenewingContract; }
			set { _dueDateRenewingContract = value; }
		}

		/// <summary>
		///  Schedule related to BuyerRequest; 
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.RequestDateDataContract> ScheduleDates
		{
			get { return _scheduleDates; }
			set { _scheduleDates = value; }
		}

		/// <summary>
		/// This is not a message body member. It holds unknown elements so newer schedule fields
		/// survive the round trip.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	} // ChangeRequestScheduleAmendmentRequestMessageGenerated
} // AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
