/*
 * Holds the reply data for initialising the main form edit model as a WCF message contract. Every
 * public property except ExtensionData carries MessageBodyMemberAttribute, so each one is sent as
 * its own element of the message body. Each property only reads or writes its private field, with
 * no checks, defaults or derived values, so a client reads exactly what the service set. The
 * nullable value-type members let the sender leave a flag, count, date or enum unset, and a reader
 * then sees null rather than false or zero. ExtensionData implements IExtensibleDataObject; this
 * class never reads or fills it itself.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.ReferenceData;
using AlneDex.Services.Marketplace.Contracts.Catalog;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.Ordering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfileRef;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	#pragma warning disable 1591

	/// <summary>
	/// The MessageContract attribute makes WCF treat this type as a whole reply message. Its body
	/// members are added to whatever the ResponseMessageDataContract base declares.
	/// </summary>
	[global::System.ServiceModel.MessageContractAttribute()]
	public class InitMainFormEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Stored by reference, so changing the assigned step object afterwards changes what this
		/// message holds.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
		
		private AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisDataContract _currentReply;
		
		/// <summary>
		/// Plain string with no trimming or validation, so null and empty both pass through as set.
		/// </summary>
		private string _supplierBusinessCardName;
		
		private Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract _currentCurrency;
		
		/// <summary>
		/// A null list and an empty list stay distinct, because the setter never puts a default
		/// list in place.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.TimeUnitLovDataContract> _timeUnits;
		
		private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerDataContract _currentReplyDivision;
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _replyDivisions;
		
		/// <summary>
		/// Nullable enum: null means no data sheet type was given, which is not the same as the
		/// enum's default member.
		/// </summary>
		private System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract> _dataSheetType;
		
		/// <summary>
		/// Kept as a string, so no identifier format or match against ReplyDivisions is enforced
		/// here.
		/// </summary>
		private string _currentDivisionIdentifier;
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDivisionInformationDataContract> _divisionInformations;
		
		/// <summary>
		/// Tri-state flag that is true, false or null when unset, so readers must handle null
		/// before using it as a bool.
		/// </summary>
		private System.Nullable<bool> _useDataSheetSummary;
		
		/// <summary>
		/// Set independently of _useDataSheetSummary; nothing here stops this being true while that
		/// flag is false or null.
		/// </summary>
		private System.Nullable<bool> _dataSheetSummaryDisplayed;
		
		/// <summary>
		/// Nullable enum, so an unset mode reads as null and not as the enum's first member.
		/// </summary>
		private System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetSummaryModeDataContract> _summaryMode;
		
		/// <summary>
		/// Tri-state like the other flags; null is a distinct answer from false.
		/// </summary>
		private System.Nullable<bool> _lotsEnabled;
		
		/// <summary>
		/// Nullable short: null means no count was given. No range check happens, so a negative or
		/// large value passes through as sent.
		/// </summary>
		private System.Nullable<short> _intermediumDecimalPlaces;
		
		/// <summary>
		/// Set separately from _intermediumDecimalPlaces; the type does not require the two counts
		/// to agree.
		/// </summary>
		private System.Nullable<short> _totalsDecimalPlaces;
		
		private string _taskApprovalModelKey;
		
		private string _partyIdentification;
		
		/// <summary>
		/// Null when no submission date was supplied; the DateTime kind is kept as set and is not
		/// normalised here.
		/// </summary>
		private System.Nullable<System.DateTime> _submissionDate;
		
		/// <summary>
		/// Nullable int, so an order of 0 is a real value distinct from null.
		/// </summary>
		private System.Nullable<int> _submissionOrder;
		
		private string _replyIdentification;
		
		/// <summary>
		/// Nullable long key, so null rather than 0 marks a missing envelope.
		/// </summary>
		private System.Nullable<long> _envelopeId;
		
		/// <summary>
		/// Stored as given. This class does not tie the action, or the note below, to EnvelopeId.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeActionDataContract _actionInEdition;
		
		private AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNoteDataContract _noteInEdition;
		
		private string _parentModelKey;
		
		/// <summary>
		/// NonSerialized tells serializers that honour the attribute to skip the raw field; the
		/// data is reached only through ExtensionData.
		/// </summary>
		[global::System.NonSerializedAttribute()]
		private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
		{
			get
			{
				return this._currentStep;
			}
			set
			{
				this._currentStep = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisDataContract CurrentReply
		{
			get
			{
				return this._currentReply;
			}
			set
			{
				this._currentReply = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string SupplierBusinessCardName
		{
			get
			{
				return this._supplierBusinessCardName;
			}
			set
			{
				this._supplierBusinessCardName = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract CurrentCurrency
		{
			get
			{
				return this._currentCurrency;
			}
			set
			{
				this._currentCurrency = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.TimeUnitLovDataContract> TimeUnits
		{
			get
			{
				return this._timeUnits;
			}
			set
			{
				this._timeUnits = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerDataContract CurrentReplyDivision
		{
			get
			{
				return this._currentReplyDivision;
			}
			set
			{
				this._currentReplyDivision = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> ReplyDivisions
		{
			get
			{
				return this._replyDivisions;
			}
			set
			{
				this._replyDivisions = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract> DataSheetType
		{
			get
			{
				return this._dataSheetType;
			}
			set
			{
				this._dataSheetType = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string CurrentDivisionIdentifier
		{
			get
			{
				return this._currentDivisionIdentifier;
			}
			set
			{
				this._currentDivisionIdentifier = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDivisionInformationDataContract> DivisionInformations
		{
			get
			{
				return this._divisionInformations;
			}
			set
			{
				this._divisionInformations = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> UseDataSheetSummary
		{
			get
			{
				return this._useDataSheetSummary;
			}
			set
			{
				this._useDataSheetSummary = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> DataSheetSummaryDisplayed
		{
			get
			{
				return this._dataSheetSummaryDisplayed;
			}
			set
			{
				this._dataSheetSummaryDisplayed = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetSummaryModeDataContract> SummaryMode
		{
			get
			{
				return this._summaryMode;
			}
			set
			{
				this._summaryMode = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> LotsEnabled
		{
			get
			{
				return this._lotsEnabled;
			}
			set
			{
				this._lotsEnabled = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<short> IntermediumDecimalPlaces
		{
			get
			{
				return this._intermediumDecimalPlaces;
			}
			set
			{
				this._intermediumDecimalPlaces = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<short> TotalsDecimalPlaces
		{
			get
			{
				return this._totalsDecimalPlaces;
			}
			set
			{
				this._totalsDecimalPlaces = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string TaskApprovalModelKey
		{
			get
			{
				return this._taskApprovalModelKey;
			}
			set
			{
				this._taskApprovalModelKey = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string PartyIdentification
		{
			get
			{
				return this._partyIdentification;
			}
			set
			{
				this._partyIdentification = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<System.DateTime> SubmissionDate
		{
			get
			{
				return this._submissionDate;
			}
			set
			{
				this._submissionDate = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<int> SubmissionOrder
		{
			get
			{
				return this._submissionOrder;
			}
			set
			{
				this._submissionOrder = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string ReplyIdentification
		{
			get
			{
				return this._replyIdentification;
			}
			set
			{
				this._replyIdentification = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<long> EnvelopeId
		{
			get
			{
				return this._envelopeId;
			}
			set
			{
				this._envelopeId = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeActionDataContract ActionInEdition
		{
			get
			{
				return this._actionInEdition;
			}
			set
			{
				this._actionInEdition = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNoteDataContract NoteInEdition
		{
			get
			{
				return this._noteInEdition;
			}
			set
			{
				this._noteInEdition = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string ParentModelKey
		{
			get
			{
				return this._parentModelKey;
			}
			set
			{
				this._parentModelKey = value;
			}
		}
		
		/// <summary>
		/// Has no MessageBodyMemberAttribute, so unlike the other properties it is not declared as
		/// a body element. It exists to satisfy IExtensibleDataObject.
		/// </summary>
		public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
	#pragma warning restore 1591
}
