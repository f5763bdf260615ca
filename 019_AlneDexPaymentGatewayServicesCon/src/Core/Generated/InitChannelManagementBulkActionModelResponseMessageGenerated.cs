/*
 * Carries, as a WCF response message contract, the state of a payment-channel search: result rows,
 * the criteria used, paging numbers, a selected folder, lists of channels, base states and extra
 * folders, custom query rows and columns, and a list of selected 64-bit values. Every public
 * property is a plain get/set over one private field, so nothing is validated, derived or
 * defaulted when the message is filled. Its members match
 * InitChannelManagementModelResponseMessageGenerated with ChannelsSelected added, so a change to a
 * shared member usually belongs in both classes.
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
	/// With MessageContract, each MessageBodyMember property becomes its own element inside the
	/// body, named after the property, so renaming a property changes the wire contract. Members
	/// without the attribute, such as ExtensionData, are not written to the body.
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class InitChannelManagementBulkActionModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// Nothing here replaces null with an empty list, so readers must null-check before
		/// iterating.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<ChannelSearchQueryResultSetDataContract> _matchingResult;
		
		private ChannelSearchQueryParametersDataContract _searchCriteria;
		
		/// <summary>
		/// Nullable flags have three states: null means never set and is distinct from false.
		/// Reading .Value on null throws InvalidOperationException, so prefer GetValueOrDefault
		/// where absence should mean false.
		/// </summary>
		private System.Nullable<System.Boolean> _displayAdvancedParams;
		
		private System.Nullable<System.Boolean> _searchExecuted;
		
		/// <summary>
		/// PageNumber, StartIndex and EndIndex are stored independently. The class neither checks
		/// StartIndex ≤ EndIndex nor computes one value from another, so the code that fills them
		/// must keep them consistent.
		/// </summary>
		private System.Nullable<System.Int32> _pageNumber;
		
		private System.Nullable<System.Int32> _startIndex;
		
		private System.Nullable<System.Int32> _endIndex;
		
		/// <summary>
		/// A raw Int32 with no enum or range check, so any value the sender sets passes through
		/// unchanged.
		/// </summary>
		private System.Nullable<System.Int32> _currentPagingStyle;
		
		private System.Nullable<System.Boolean> _customSearchMode;
		
		private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;
		
		/// <summary>
		/// The field and property keep the doubled s as written, and the body element is named
		/// PaymentChannelss. Changing the name changes the element the other side expects.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<PaymentChannelsDataContract> _paymentChannelss;
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _baseStates;
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> _extraFolders;
		
		/// <summary>
		/// Rows and columns are sent as two unrelated lists; nothing here ties the row count or
		/// shape to CustomQueryColumns.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<QueryResultRowDataContract> _customQueryResult;
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;
		
		/// <summary>
		/// The one member this class adds over the non-bulk channel response: a list of Int64
		/// values with no check for duplicates, order or null.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64> _channelsSelected;

        #region IExtensibleData Members

		/// <summary>
		/// [NonSerialized] keeps this field out of runtime field serialization such as
		/// BinaryFormatter. Under IExtensibleDataObject, a data contract serializer stores
		/// unrecognised incoming data here so it can be written back on a later send.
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
		
		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64> ChannelsSelected
		{
			get
			{
				return this._channelsSelected;
			}
			set
			{
				this._channelsSelected = value;
			}
		}
	}
}
