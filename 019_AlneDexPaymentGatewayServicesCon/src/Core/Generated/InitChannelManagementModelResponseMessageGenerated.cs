/*
 * Carries, as a WCF response message contract, the state of a payment-channel search: result rows,
 * criteria, paging numbers, the selected folder, lists of channels, base states and extra folders,
 * and custom query rows and columns. Each public property only reads or writes its own private
 * field, so whatever the service puts in is sent unchanged and nothing is computed on access.
 * InitChannelManagementBulkActionModelResponseMessageGenerated repeats all these members and adds
 * ChannelsSelected, so the shared members are kept in step by hand.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using AlneDex.PaymentGateway.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
	/// <summary>
	/// Each MessageBodyMember property is written as a separate body element named after the
	/// property, so changing a name or a type changes what the other side must parse.
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class InitChannelManagementModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// May be null or empty, and the two are not made equivalent here, so consumers should
		/// handle both.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<ChannelSearchQueryResultSetDataContract> _matchingResult;
		
		/// <summary>
		/// Returned alongside MatchingResult but not linked to it in code; nothing checks that
		/// these criteria produced those rows.
		/// </summary>
		private ChannelSearchQueryParametersDataContract _searchCriteria;
		
		/// <summary>
		/// Null means not set and differs from false. Use HasValue or GetValueOrDefault, since
		/// .Value throws InvalidOperationException on null.
		/// </summary>
		private System.Nullable<System.Boolean> _displayAdvancedParams;
		
		private System.Nullable<System.Boolean> _searchExecuted;
		
		/// <summary>
		/// Kept nullable so an unset index or page stays null instead of becoming 0, which is a
		/// real position. No ordering between StartIndex and EndIndex is checked.
		/// </summary>
		private System.Nullable<System.Int32> _pageNumber;
		
		private System.Nullable<System.Int32> _startIndex;
		
		private System.Nullable<System.Int32> _endIndex;
		
		/// <summary>
		/// A plain Int32 with no enum or range, passed through as set.
		/// </summary>
		private System.Nullable<System.Int32> _currentPagingStyle;
		
		private System.Nullable<System.Boolean> _customSearchMode;
		
		private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;
		
		/// <summary>
		/// The element name follows the property, PaymentChannelss, so renaming it breaks
		/// compatibility with existing callers.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<PaymentChannelsDataContract> _paymentChannelss;
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _baseStates;
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> _extraFolders;
		
		/// <summary>
		/// The row and column lists travel separately, with no check that they agree.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<QueryResultRowDataContract> _customQueryResult;
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;

        #region IExtensibleData Members

		/// <summary>
		/// [NonSerialized] means field-based runtime serialization skips this field.
		/// IExtensibleDataObject uses it to hold data a data contract serializer could not map, so
		/// that data can be written back later.
		/// </summary>
		[System.NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}

        #endregion

		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<ChannelSearchQueryResultSetDataContract> MatchingResult
		{
			get
			{
				return this._matchingResult;
			}
			set
			{
				this._matchingResult = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public ChannelSearchQueryParametersDataContract SearchCriteria
		{
			get
			{
				return this._searchCriteria;
			}
			set
			{
				this._searchCriteria = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<System.Boolean> DisplayAdvancedParams
		{
			get
			{
				return this._displayAdvancedParams;
			}
			set
			{
				this._displayAdvancedParams = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<System.Boolean> SearchExecuted
		{
			get
			{
				return this._searchExecuted;
			}
			set
			{
				this._searchExecuted = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<System.Int32> PageNumber
		{
			get
			{
				return this._pageNumber;
			}
			set
			{
				this._pageNumber = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<System.Int32> StartIndex
		{
			get
			{
				return this._startIndex;
			}
			set
			{
				this._startIndex = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<System.Int32> EndIndex
		{
			get
			{
				return this._endIndex;
			}
			set
			{
				this._endIndex = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<System.Int32> CurrentPagingStyle
		{
			get
			{
				return this._currentPagingStyle;
			}
			set
			{
				this._currentPagingStyle = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<System.Boolean> CustomSearchMode
		{
			get
			{
				return this._customSearchMode;
			}
			set
			{
				this._customSearchMode = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract SelectedFolder
		{
			get
			{
				return this._selectedFolder;
			}
			set
			{
				this._selectedFolder = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<PaymentChannelsDataContract> PaymentChannelss
		{
			get
			{
				return this._paymentChannelss;
			}
			set
			{
				this._paymentChannelss = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> BaseStates
		{
			get
			{
				return this._baseStates;
			}
			set
			{
				this._baseStates = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> ExtraFolders
		{
			get
			{
				return this._extraFolders;
			}
			set
			{
				this._extraFolders = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<QueryResultRowDataContract> CustomQueryResult
		{
			get
			{
				return this._customQueryResult;
			}
			set
			{
				this._customQueryResult = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns
		{
			get
			{
				return this._customQueryColumns;
			}
			set
			{
				this._customQueryColumns = value;
			}
		}
	}
}
