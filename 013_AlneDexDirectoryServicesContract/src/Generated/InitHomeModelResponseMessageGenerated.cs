using System;

using System.Collections.Generic;


using System.ServiceModel;

using AlneDex.CommonBusiness.Services.Contracts.Events;

using AlneDex.Services.Community.Contracts.Directory;

using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;



namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated
{	/// <summary>
	/// Response for the init model of the Index actition result. 
	/// </summary>
	[MessageContract()]
	public class InitHomeModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{	
		/// <summary>
		/// Search Text
		/// </summary>
		private string _searchText;
		
		/// <summary>
		/// Find By Filter
		/// </summary>
		private System.Nullable<int> _findByFilter;
		
		/// <summary>
		/// Find By List
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.DirectorySearchOptionsDataContract> _findByList;
		
		/// <summary>
		/// Last Updates
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.BusinessEventDataContract> _lastUpdates;
		
		/// <summary>
		/// Companies May Interest You List
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.GetCompaniesMayInterestYouQueryResultSetDataContract> _companiesMayInterestYouList;
		
		/// <summary>
		/// Display Companies May Interest You
		/// </summary>
		private bool _displayCompaniesMayInterestYou;
		
		/// <summary>
		/// Views Counter
		/// </summary>
		private System.Nullable<int> _viewsCounter;
		
		/// <summary>
		/// Searchs Counter
		/// </summary>
		private System.Nullable<int> _searchsCounter;
		
		/// <summary>
		/// Proposals Counter
		/// </summary>
		private System.Nullable<int> _proposalsCounter;
		
		/// <summary>
		/// Profile Completeness
		/// </summary>
		private System.Nullable<int> _profileCompleteness;
		
		/// <summary>
		/// Page Number
		/// </summary>
		private System.Nullable<int> _pageNumber;
		
		/// <summary>
		/// Sits beside the body members but is not one of them, so it never shows up as a separate
		/// element in the message.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// The Search Text.
		/// </summary>
		[MessageBodyMember()]
		public string SearchText {
			// Echoes the search text back to the home page; it can be null or empty when no search
			// was run.
			get {
				return this._searchText;
			}
			set {
				this._searchText = value;
			}
		}
		
		/// <summary>
		/// The Find By Filter.
		/// </summary>
		[MessageBodyMember()]
		public System.Nullable<int> FindByFilter {
			// Nullable, so "no filter chosen" is sent as absent rather than as zero; check
			// HasValue before using it.
			get {
				return this._findByFilter;
			}
			set {
				this._findByFilter = value;
			}
		}
		
		/// <summary>
		/// The Find By List.
		/// </summary>
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.DirectorySearchOptionsDataContract> FindByList {
			// The list of search options the Find By filter can pick from; this contract does not
			// check that FindByFilter matches any entry.
			get {
				return this._findByList;
			}
			set {
				this._findByList = value;
			}
		}
		
		/// <summary>
		/// The Last Updates.
		/// </summary>
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.BusinessEventDataContract> LastUpdates {
			get {
				return this._lastUpdates;
			}
			set {
				this._lastUpdates = value;
			}
		}
		
		/// <summary>
		/// The Companies May Interest You List.
		/// </summary>
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.GetCompaniesMayInterestYouQueryResultSetDataContract> CompaniesMayInterestYouList {
			get {
				return this._companiesMayInterestYouList;
			}
			set {
				this._companiesMayInterestYouList = value;
			}
		}
		
		/// <summary>
		/// The Display Companies May Interest You.
		/// </summary>
		[MessageBodyMember()]
		public bool DisplayCompaniesMayInterestYou {
			// Plain bool, so it defaults to false and the suggestions stay hidden unless the
			// service sets it, even when CompaniesMayInterestYouList has entries.
			get {
				return this._displayCompaniesMayInterestYou;
			}
			set {
				this._displayCompaniesMayInterestYou = value;
			}
		}
		
		/// <summary>
		/// The Views Counter.
		/// </summary>
		[MessageBodyMember()]
		public System.Nullable<int> ViewsCounter {
			// Each counter is nullable so a missing statistic can be told apart from a real count
			// of zero.
			get {
				return this._viewsCounter;
			}
			set {
				this._viewsCounter = value;
			}
		}
		
		/// <summary>
		/// The Searchs Counter.
		/// </summary>
		[MessageBodyMember()]
		public System.Nullable<int> SearchsCounter {
			get {
				return this._searchsCounter;
			}
			set {
				this._searchsCounter = value;
			}
		}
		
		/// <summary>
		/// The Proposals Counter.
		/// </summary>
		[MessageBodyMember()]
		public System.Nullable<int> ProposalsCounter {
			get {
				return this._proposalsCounter;
			}
			set {
				this._proposalsCounter = value;
			}
		}
		
		/// <summary>
		/// The Profile Completeness.
		/// </summary>
		[MessageBodyMember()]
		public System.Nullable<int> ProfileCompleteness {
			// Nullable int; its scale is decided by the service that fills it, not by this
			// contract.
			get {
				return this._profileCompleteness;
			}
			set {
				this._profileCompleteness = value;
			}
		}
		
		/// <summary>
		/// The Page Number.
		/// </summary>
		[MessageBodyMember()]
		public System.Nullable<int> PageNumber {
			// Nullable; null means the service set no page, which is not the same as page zero.
			get {
				return this._pageNumber;
			}
			set {
				this._pageNumber = value;
			}
		}

        #region IExtensibleDataObject Members

		/// <summary>
		/// Serialization purpose.
		/// </summary>
		public ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}

        #endregion

		/// <summary>
		/// WCF needs this public constructor to rebuild the home response when reading it.
		/// </summary>
		public InitHomeModelResponseMessageGenerated() : base() { }
    }
}
