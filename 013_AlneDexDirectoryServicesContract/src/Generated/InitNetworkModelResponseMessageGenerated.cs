using System;

using System.Collections.Generic;


using System.ServiceModel;

using AlneDex.Services.Community.Contracts.Companies;

using AlneDex.Services.Community.Contracts.Directory;

using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;



namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated
{	/// <summary>
	/// Response for the init model of the Network action result. 
	/// </summary>
	[MessageContract()]
	public class InitNetworkModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{	
		/// <summary>
		/// Company Name
		/// </summary>
		private string _companyName;
		
		/// <summary>
		/// Company Country
		/// </summary>
		private string _companyCountry;
		
		/// <summary>
		/// Company Category
		/// </summary>
		private string _companyCategory;
		
		/// <summary>
		/// Country Filter
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.GetTopFiveCompanyCountsByCountryQueryResultSetDataContract> _countryFilter;
		
		/// <summary>
		/// Category Filter
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.GetTopFiveCompanyCountsByCategoryQueryResultSetDataContract> _categoryFilter;
		
		/// <summary>
		/// Market Filter
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.GetCompanyCountsByMarketQueryResultSetDataContract> _marketFilter;
		
		/// <summary>
		/// Profile Filter
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.GetCompanyCountsByProfileQueryResultSetDataContract> _profileFilter;
		
		/// <summary>
		/// Results
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.DirectoryCompanySearchQueryQueryResultSetDataContract> _results;
		
		/// <summary>
		/// Find By Order
		/// </summary>
		private AlneDex.Services.Community.Contracts.Directory.DirectoryOrderOptionsDataContract _findByOrder;
		
		/// <summary>
		/// Network Profile List
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.NetworkProfileOptionsDataContract> _networkProfileList;
		
		/// <summary>
		/// Order By List
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.DirectoryOrderOptionsDataContract> _orderByList;
		
		/// <summary>
		/// Companies May Interest You List
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.GetCompaniesMayInterestYouQueryResultSetDataContract> _companiesMayInterestYouList;
		
		/// <summary>
		/// Ask For A Recommendation List
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.GetNetworkRecommendationsQueryResultSetDataContract> _askForARecommendationList;
		
		/// <summary>
		/// Start Idx
		/// </summary>
		private System.Nullable<int> _startIdx;
		
		/// <summary>
		/// End Idx
		/// </summary>
		private System.Nullable<int> _endIdx;
		
		/// <summary>
		/// Page Number
		/// </summary>
		private System.Nullable<int> _pageNumber;
		
		/// <summary>
		/// Request Company Code
		/// </summary>
		private string _requestCompanyCode;
		
		/// <summary>
		/// Request Company Name
		/// </summary>
		private string _requestCompanyName;
		
		/// <summary>
		/// Request Text
		/// </summary>
		private string _requestText;
		
		/// <summary>
		/// Results Count
		/// </summary>
		private System.Nullable<int> _resultsCount;
		
		/// <summary>
		/// Current Company Code
		/// </summary>
		private string _currentCompanyCode;
		
		/// <summary>
		/// Carries unknown members through a read-then-write cycle; it is not a body member.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// The Company Name.
		/// </summary>
		[MessageBodyMember()]
		public string CompanyName {
			get {
				return this._companyName;
			}
			set {
				this._companyName = value;
			}
		}
		
		/// <summary>
		/// The Company Country.
		/// </summary>
		[MessageBodyMember()]
		public string CompanyCountry {
			get {
				return this._companyCountry;
			}
			set {
				this._companyCountry = value;
			}
		}
		
		/// <summary>
		/// The Company Category.
		/// </summary>
		[MessageBodyMember()]
		public string CompanyCategory {
			get {
				return this._companyCategory;
			}
			set {
				this._companyCategory = value;
			}
		}
		
		/// <summary>
		/// The Country Filter.
		/// </summary>
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.GetTopFiveCompanyCountsByCountryQueryResultSetDataContract> CountryFilter {
			// Country facet counts for the filter panel; it can be null when no counts were
			// loaded.
			get {
				return this._countryFilter;
			}
			set {
				this._countryFilter = value;
			}
		}
		
		/// <summary>
		/// The Category Filter.
		/// </summary>
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.GetTopFiveCompanyCountsByCategoryQueryResultSetDataContract> CategoryFilter {
			get {
				return this._categoryFilter;
			}
			set {
				this._categoryFilter = value;
			}
		}
		
		/// <summary>
		/// The Market Filter.
		/// </summary>
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.GetCompanyCountsByMarketQueryResultSetDataContract> MarketFilter {
			get {
				return this._marketFilter;
			}
			set {
				this._marketFilter = value;
			}
		}
		
		/// <summary>
		/// The Profile Filter.
		/// </summary>
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.GetCompanyCountsByProfileQueryResultSetDataContract> ProfileFilter {
			get {
				return this._profileFilter;
			}
			set {
				this._profileFilter = value;
			}
		}
		
		/// <summary>
		/// The Results.
		/// </summary>
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.DirectoryCompanySearchQueryQueryResultSetDataContract> Results {
			// The current page of search hits; ResultsCount holds the total, which can be larger
			// than this list.
			get {
				return this._results;
			}
			set {
				this._results = value;
			}
		}
		
		/// <summary>
		/// The Find By Order.
		/// </summary>
		[MessageBodyMember()]
		public AlneDex.Services.Community.Contracts.Directory.DirectoryOrderOptionsDataContract FindByOrder {
			// Not nullable, so if the service never sets it the order option goes out with its
			// default value.
			get {
				return this._findByOrder;
			}
			set {
				this._findByOrder = value;
			}
		}
		
		/// <summary>
		/// The Network Profile List.
		/// </summary>
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.NetworkProfileOptionsDataContract> NetworkProfileList {
			get {
				return this._networkProfileList;
			}
			set {
				this._networkProfileList = value;
			}
		}
		
		/// <summary>
		/// The Order By List.
		/// </summary>
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.DirectoryOrderOptionsDataContract> OrderByList {
			get {
				return this._orderByList;
			}
			set {
				this._orderByList = value;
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
		/// The Ask For A Recommendation List.
		/// </summary>
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.GetNetworkRecommendationsQueryResultSetDataContract> AskForARecommendationList {
			get {
				return this._askForARecommendationList;
			}
			set {
				this._askForARecommendationList = value;
			}
		}
		
		/// <summary>
		/// The Start Idx.
		/// </summary>
		[MessageBodyMember()]
		public System.Nullable<int> StartIdx {
			// StartIdx and EndIdx mark the span of results shown on this page; both are nullable
			// and may be left unset together.
			get {
				return this._startIdx;
			}
			set {
				this._startIdx = value;
			}
		}
		
		/// <summary>
		/// The End Idx.
		/// </summary>
		[MessageBodyMember()]
		public System.Nullable<int> EndIdx {
			get {
				return this._endIdx;
			}
			set {
				this._endIdx = value;
			}
		}
		
		/// <summary>
		/// The Page Number.
		/// </summary>
		[MessageBodyMember()]
		public System.Nullable<int> PageNumber {
			get {
				return this._pageNumber;
			}
			set {
				this._pageNumber = value;
			}
		}
		
		/// <summary>
		/// The Request Company Code.
		/// </summary>
		[MessageBodyMember()]
		public string RequestCompanyCode {
			// RequestCompanyCode, RequestCompanyName and RequestText echo a pending request back
			// to the page, and each can be null.
			get {
				return this._requestCompanyCode;
			}
			set {
				this._requestCompanyCode = value;
			}
		}
		
		/// <summary>
		/// The Request Company Name.
		/// </summary>
		[MessageBodyMember()]
		public string RequestCompanyName {
			get {
				return this._requestCompanyName;
			}
			set {
				this._requestCompanyName = value;
			}
		}
		
		/// <summary>
		/// The Request Text.
		/// </summary>
		[MessageBodyMember()]
		public string RequestText {
			get {
				return this._requestText;
			}
			set {
				this._requestText = value;
			}
		}
		
		/// <summary>
		/// The Results Count.
		/// </summary>
		[MessageBodyMember()]
		public System.Nullable<int> ResultsCount {
			// Nullable total hit count; null means the count was not computed, which is different
			// from zero results.
			get {
				return this._resultsCount;
			}
			set {
				this._resultsCount = value;
			}
		}
		
		/// <summary>
		/// The Current Company Code.
		/// </summary>
		[MessageBodyMember()]
		public string CurrentCompanyCode {
			// Code of the company currently in use, sent so the page can tell it apart from the
			// search results.
			get {
				return this._currentCompanyCode;
			}
			set {
				this._currentCompanyCode = value;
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
		/// Public constructor that WCF needs to deserialize the network response.
		/// </summary>
		public InitNetworkModelResponseMessageGenerated() : base() { }
    }
}
