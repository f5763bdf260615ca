namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System;
	using System.ServiceModel;
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Community.Contracts.Tendering;
	using AlneDex.Services.Marketplace.Contracts.Eauctions;
	// Both imported namespaces hold this name (the Community Tendering one since part 004's opportunity detail came in): the round's
	// auction is the marketplace e-auction's.
	using ExtensionMethodEnumDataContract = AlneDex.Services.Marketplace.Contracts.Eauctions.ExtensionMethodEnumDataContract;
	
	/// <summary>
	/// Generated response message for InitNegotiationRoundNoticeViewModel request
	/// </summary>
	[MessageContract]
	public class InitNegotiationRoundNoticeViewModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Every member is nullable or a reference, so the response can leave out any part the
		/// service did not fill in.
		/// </summary>
		private NegotiationRoundNoticeDataContract _currentRoundNotice;
		
		private Nullable<int> _numberOfParticipants;
		
		/// <summary>
		/// Null means the service did not say whether an auction is allowed; a consumer should not
		/// read it as false.
		/// </summary>
		private Nullable<bool> _processWillAllowAuction;
		
		/// <summary>
		/// This Auction uses a description contract, not the full auction contract carried in the
		/// edit model response.
		/// </summary>
		private AuctionDescriptionDataContract _auction;
		
		private CustomListDataContract<ExtensionMethodEnumDataContract> _auctionExtensionMethod;
		
		/// <summary>
		/// The minimum and maximum values travel as separate nullables, and no ordering between
		/// them is checked here.
		/// </summary>
		private Nullable<float> _minProcedureValue;
		
		private Nullable<float> _maxProcedureValue;
		
		private string _opportunityDossierUniqueIdentifier;
		
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Gets or sets the value of CurrentRoundNotice.
		/// </summary>
		[MessageBodyMember()]
		public NegotiationRoundNoticeDataContract CurrentRoundNotice
		{
			get
			{
				return this._currentRoundNotice;
			}
			
			set
			{
				this._currentRoundNotice = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of NumberOfParticipants.
		/// </summary>
		[MessageBodyMember()]
		public Nullable<int> NumberOfParticipants
		{
			get
			{
				return this._numberOfParticipants;
			}
			
			set
			{
				this._numberOfParticipants = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of ProcessWillAllowAuction.
		/// </summary>
		[MessageBodyMember()]
		public Nullable<bool> ProcessWillAllowAuction
		{
			get
			{
				return this._processWillAllowAuction;
			}
			
			set
			{
				this._processWillAllowAuction = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of Auction.
		/// </summary>
		[MessageBodyMember()]
		public AuctionDescriptionDataContract Auction
		{
			get
			{
				return this._auction;
			}
			
			set
			{
				this._auction = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of AuctionExtensionMethod.
		/// </summary>
		[MessageBodyMember()]
		public CustomListDataContract<ExtensionMethodEnumDataContract> AuctionExtensionMethod
		{
			get
			{
				return this._auctionExtensionMethod;
			}
			
			set
			{
				this._auctionExtensionMethod = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of MinProcedureValue.
		/// </summary>
		[MessageBodyMember()]
		public Nullable<float> MinProcedureValue
		{
			get
			{
				return this._minProcedureValue;
			}
			
			set
			{
				this._minProcedureValue = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of MaxProcedureValue.
		/// </summary>
		[MessageBodyMember()]
		public Nullable<float> MaxProcedureValue
		{
			get
			{
				return this._maxProcedureValue;
			}
			
			set
			{
				this._maxProcedureValue = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of OpportunityDossierUniqueIdentifier.
		/// </summary>
		[MessageBodyMember()]
		public string OpportunityDossierUniqueIdentifier
		{
			get
			{
				return this._opportunityDossierUniqueIdentifier;
			}
			
			set
			{
				this._opportunityDossierUniqueIdentifier = value;
			}
		}
		
		/// <summary>
		/// Round-trips members this contract does not recognise instead of dropping them.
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
