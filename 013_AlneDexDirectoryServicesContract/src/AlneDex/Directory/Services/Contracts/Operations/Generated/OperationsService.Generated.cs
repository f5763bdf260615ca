using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using AlneDex.Directory.Services.Contracts.Operations;
using AlneDex.Services.Community.Contracts.Operations;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
namespace AlneDex.Directory.Services.Contracts.Operations.Generated
{
	// ###################    Response: InitPublicOperationManagementBulkActionModelResponseMessage _Generated    ###################
	[MessageContract]
			public partial class InitPublicOperationManagementBulkActionModelResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
	{
		
		#region Private attributes
		
		/// <summary>
		/// Every property below is a MessageBodyMember whose wire name defaults to the property
		/// name. Renaming a property changes the message contract, so both ends must be updated
		/// together.
		/// </summary>
		private CustomListDataContract<PublicOperationSearchQueryResultSetDataContract> _matchingResult;
		
		/// <summary>
		/// SearchCriteria echoes the parameters the search ran with, so the screen can be redrawn
		/// with the same values. It may be null when no search has run.
		/// </summary>
		private PublicOperationSearchQueryParametersDataContract _searchCriteria;
		
		/// <summary>
		/// The flags and paging values are nullable so that "not sent" can be told apart from false
		/// or zero. A consumer must handle null, not assume a default.
		/// </summary>
		private bool? _displayAdvancedParams;
		
		/// <summary>
		/// SearchExecuted may be null or false while MatchingResult is empty. Check the flag rather
		/// than the list's emptiness to tell "no search yet" from "no matches".
		/// </summary>
		private bool? _searchExecuted;
		
		/// <summary>
		/// PageNumber, StartIndex and EndIndex travel as separate values. Nothing in this class
		/// keeps them consistent with one another or with the number of rows in MatchingResult.
		/// </summary>
		private int? _pageNumber;
		
		private int? _startIndex;
		
		private int? _endIndex;
		
		private int? _currentPagingStyle;
		
		/// <summary>
		/// When CustomSearchMode is set, the custom query members (folders, rows and columns) carry
		/// the results rather than MatchingResult.
		/// </summary>
		private bool? _customSearchMode;
		
		private FolderDataContract _selectedFolder;
		
		/// <summary>
		/// ExtraFolders adds to SelectedFolder and does not replace it. Either one may be null when
		/// no custom search is in use.
		/// </summary>
		private CustomListDataContract<FolderDataContract> _extraFolders;
		
		/// <summary>
		/// The custom query rows and columns are sent as two separate lists. Each row's values are
		/// expected to line up with the column list, so the two should be filled together.
		/// </summary>
		private CustomListDataContract<QueryResultRowDataContract> _customQueryResult;
		
		private CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;
		
		/// <summary>
		/// The administrative mode members are plain message values. Their meaning is set by the
		/// code that reads them, not by this class.
		/// </summary>
		private bool? _administrativeModeSelectUserAlso;
		
		private bool? _administrativeModeParametersFilled;
		
		private string _administrativeModeSelectedCompanyCode;
		
		private string _administrativeModeSubmitActionScreenCode;
		
		private string _administrativeModeSubmitActionName;
		
		/// <summary>
		/// This member is the only one that the bulk action response has and the plain management
		/// response lacks. It holds Int64 identifiers of the public operations chosen for a bulk
		/// action such as activate or deactivate.
		/// </summary>
		private CustomListDataContract<Int64> _publicOperationsSelected;

    /// <summary>
    /// The extension data field is marked NonSerialized, which keeps it out of formatter-based
    /// serialization. The data contract serializer still fills it through IExtensibleDataObject.
    /// </summary>
    [NonSerialized]
    private ExtensionDataObject _extensionDataField;

		#endregion Private attributes

		#region Public Properties
		
		
		/// <summary name="MatchingResult">List containing the queryResult set for PublicOperationSearch</summary>
		[System.ServiceModel.MessageBodyMember]
		public CustomListDataContract<PublicOperationSearchQueryResultSetDataContract> MatchingResult
		{
			// Accessors only store and return the reference, so a list read from the message is
			// the same instance the message holds, and changing it changes the message.
			get { return this._matchingResult; }
			set { this._matchingResult = value; }
		}
		
		/// <summary name="SearchCriteria">Parameters used for the public operation search</summary>
		[System.ServiceModel.MessageBodyMember]
		public PublicOperationSearchQueryParametersDataContract SearchCriteria
		{
			get { return this._searchCriteria; }
			set { this._searchCriteria = value; }
		}
		
		/// <summary name="DisplayAdvancedParams">Used for screen formatting purposes</summary>
		[System.ServiceModel.MessageBodyMember]
		public bool? DisplayAdvancedParams
		{
			get { return this._displayAdvancedParams; }
			set { this._displayAdvancedParams = value; }
		}
		
		/// <summary name="SearchExecuted">Used for screen formatting purposes</summary>
		[System.ServiceModel.MessageBodyMember]
		public bool? SearchExecuted
		{
			get { return this._searchExecuted; }
			set { this._searchExecuted = value; }
		}
		
		/// <summary name="PageNumber">Page number to present in the main body (used for screen updates)</summary>
		[System.ServiceModel.MessageBodyMember]
		public int? PageNumber
		{
			get { return this._pageNumber; }
			set { this._pageNumber = value; }
		}
		
		/// <summary name="StartIndex">Used for screen formatting purposes</summary>
		[System.ServiceModel.MessageBodyMember]
		public int? StartIndex
		{
			get { return this._startIndex; }
			set { this._startIndex = value; }
		}
		
		/// <summary name="EndIndex">Used for screen formatting purposes</summary>
		[System.ServiceModel.MessageBodyMember]
		public int? EndIndex
		{
			get { return this._endIndex; }
			set { this._endIndex = value; }
		}
		
		/// <summary name="CurrentPagingStyle">Used for screen formatting purposes</summary>
		[System.ServiceModel.MessageBodyMember]
		public int? CurrentPagingStyle
		{
			get { return this._currentPagingStyle; }
			set { this._currentPagingStyle = value; }
		}
		
		/// <summary name="CustomSearchMode">Used to indicate to the application that the search needs to be done in native mode</summary>
		[System.ServiceModel.MessageBodyMember]
		public bool? CustomSearchMode
		{
			get { return this._customSearchMode; }
			set { this._customSearchMode = value; }
		}
		
		/// <summary name="SelectedFolder">Selected folder for custom search</summary>
		[System.ServiceModel.MessageBodyMember]
		public FolderDataContract SelectedFolder
		{
			get { return this._selectedFolder; }
			set { this._selectedFolder = value; }
		}
		
		/// <summary name="ExtraFolders">Extra folders for custom search</summary>
		[System.ServiceModel.MessageBodyMember]
		public CustomListDataContract<FolderDataContract> ExtraFolders
		{
			get { return this._extraFolders; }
			set { this._extraFolders = value; }
		}
		
		/// <summary name="CustomQueryResult">Custom query result</summary>
		[System.ServiceModel.MessageBodyMember]
		public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult
		{
			get { return this._customQueryResult; }
			set { this._customQueryResult = value; }
		}
		
		/// <summary name="CustomQueryColumns">Custom query columns</summary>
		[System.ServiceModel.MessageBodyMember]
		public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns
		{
			get { return this._customQueryColumns; }
			set { this._customQueryColumns = value; }
		}
		
		/// <summary name="AdministrativeModeSelectUserAlso">Internal variable for administrative mode.</summary>
		[System.ServiceModel.MessageBodyMember]
		public bool? AdministrativeModeSelectUserAlso
		{
			get { return this._administrativeModeSelectUserAlso; }
			set { this._administrativeModeSelectUserAlso = value; }
		}
		
		/// <summary name="AdministrativeModeParametersFilled">Internal variable for administrative mode.</summary>
		[System.ServiceModel.MessageBodyMember]
		public bool? AdministrativeModeParametersFilled
		{
			get { return this._administrativeModeParametersFilled; }
			set { this._administrativeModeParametersFilled = value; }
		}
		
		/// <summary name="AdministrativeModeSelectedCompanyCode">Internal variable for administrative mode.</summary>
		[System.ServiceModel.MessageBodyMember]
		public string AdministrativeModeSelectedCompanyCode
		{
			get { return this._administrativeModeSelectedCompanyCode; }
			set { this._administrativeModeSelectedCompanyCode = value; }
		}
		
		/// <summary name="AdministrativeModeSubmitActionScreenCode">Internal variable for administrative mode.</summary>
		[System.ServiceModel.MessageBodyMember]
		public string AdministrativeModeSubmitActionScreenCode
		{
			get { return this._administrativeModeSubmitActionScreenCode; }
			set { this._administrativeModeSubmitActionScreenCode = value; }
		}
		
		/// <summary name="AdministrativeModeSubmitActionName">Internal variable for administrative mode.</summary>
		[System.ServiceModel.MessageBodyMember]
		public string AdministrativeModeSubmitActionName
		{
			get { return this._administrativeModeSubmitActionName; }
			set { this._administrativeModeSubmitActionName = value; }
		}
		
		/// <summary name="PublicOperationsSelected">Internal variable that stores the public operations selected for an action such as deactivate or activate.</summary>
		[System.ServiceModel.MessageBodyMember]
		public CustomListDataContract<Int64> PublicOperationsSelected
		{
			// The selection list may be null or empty when nothing was picked. Callers should
			// handle both before starting a bulk action.
			get { return this._publicOperationsSelected; }
			set { this._publicOperationsSelected = value; }
		}
    /// <summary>
    /// ExtensionData has no MessageBodyMember attribute, so it is not a body part of the message.
    /// It holds unknown members received through IExtensibleDataObject so they can be sent back
    /// unchanged.
    /// </summary>
    public ExtensionDataObject ExtensionData
    {
      get { return _extensionDataField; }
      set { _extensionDataField = value; }
    }
		#endregion Public Properties
	}
}

namespace AlneDex.Directory.Services.Contracts.Operations
{
	
	// ###################    Response: InitPublicOperationManagementBulkActionModelResponseMessage    ###################
	[MessageContract]
			public partial class InitPublicOperationManagementBulkActionModelResponseMessage: Generated.InitPublicOperationManagementBulkActionModelResponseMessageGenerated
	{
		
	}
}

namespace AlneDex.Directory.Services.Contracts.Operations.Generated
{
	
	// ###################    Request: InitPublicOperationManagementModelRequestMessage _Generated    ###################
	[MessageContract]
			public partial class InitPublicOperationManagementModelRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
	{
		
		#region Private attributes
		
		/// <summary>
		/// InitialSearchParameters may be null. The service then decides the starting criteria for
		/// the screen.
		/// </summary>
		private PublicOperationSearchQueryParametersDataContract _initialSearchParameters;
		
		/// <summary>
		/// PerpectiveName keeps this spelling because it is also the wire name of the body member.
		/// Correcting it would break callers that use the existing contract.
		/// </summary>
		private string _perpectiveName;
		
		private string _loggedUserCode;
		
		/// <summary>
		/// ControllerScreenCode and ControllerInitActionName let a shared controller be identified
		/// by the request, so a derived screen can change them without changing the operation being
		/// called.
		/// </summary>
		private string _controllerScreenCode;
		
		/// <summary>
		/// The bulk action response carries back an administrative screen code and action name that
		/// correspond to these controller values.
		/// </summary>
		private string _controllerInitActionName;
		#endregion Private attributes

		#region Public Constructors
		/// <summary>
		/// Constructor for InitPublicOperationManagementModelRequestMessage.
		/// </summary>
		protected   InitPublicOperationManagementModelRequestMessageGenerated() : base()
		{
		}
		
		/// <summary>
		/// Constructor for RequestCaller.
		/// </summary>
		/// <param name="reqCaller">Request Caller.</param>
		public   InitPublicOperationManagementModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// Constructor for RequestMessageInfo.
		/// </summary>
		/// <param name="reqInfo">Request Info.</param>
		public   InitPublicOperationManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion Public Constructors

		#region Public Properties
		
		
		/// <summary name="InitialSearchParameters">Initial search parameters that should be used to populate screen</summary>
		[System.ServiceModel.MessageBodyMember]
		public PublicOperationSearchQueryParametersDataContract InitialSearchParameters
		{
			get { return this._initialSearchParameters; }
			set { this._initialSearchParameters = value; }
		}
		
		/// <summary name="PerpectiveName">Perspective name.</summary>
		[System.ServiceModel.MessageBodyMember]
		public string PerpectiveName
		{
			get { return this._perpectiveName; }
			set { this._perpectiveName = value; }
		}
		
		/// <summary name="LoggedUserCode">Logged user code</summary>
		[System.ServiceModel.MessageBodyMember]
		public string LoggedUserCode
		{
			get { return this._loggedUserCode; }
			set { this._loggedUserCode = value; }
		}
		
		/// <summary name="ControllerScreenCode">Screen code, overriden to allow inheritance interception, when sharing a controller</summary>
		[System.ServiceModel.MessageBodyMember]
		public string ControllerScreenCode
		{
			get { return this._controllerScreenCode; }
			set { this._controllerScreenCode = value; }
		}
		
		/// <summary name="ControllerInitActionName">Remote method (initialization) name, overriden to allow inheritance interception, when sharing a controller</summary>
		[System.ServiceModel.MessageBodyMember]
		public string ControllerInitActionName
		{
			get { return this._controllerInitActionName; }
			set { this._controllerInitActionName = value; }
		}

    /// <summary>
    /// As in the responses, the extension data field is kept out of formatter serialization and is
    /// filled only through IExtensibleDataObject.
    /// </summary>
    [NonSerialized]
    private ExtensionDataObject _extensionDataField;
    /// <summary>
    /// This request keeps unknown members received from a newer contract so they survive being
    /// passed on.
    /// </summary>
    public ExtensionDataObject ExtensionData
    {
      get { return _extensionDataField; }
      set { _extensionDataField = value; }
    }
		#endregion Public Properties
	}
}

namespace AlneDex.Directory.Services.Contracts.Operations
{
	
	// ###################    Request: InitPublicOperationManagementModelRequestMessage    ###################
	[MessageContract]
			public partial class InitPublicOperationManagementModelRequestMessage: Generated.InitPublicOperationManagementModelRequestMessageGenerated
	{
		#region Public Constructors
		/// <summary>
		/// Constructor for InitPublicOperationManagementModelRequestMessage.
		/// </summary>
		protected   InitPublicOperationManagementModelRequestMessage() : base()
		{
		}
		
		/// <summary>
		/// Constructor for RequestCaller.
		/// </summary>
		/// <param name="reqCaller">Request Caller.</param>
		public   InitPublicOperationManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// Constructor for RequestMessageInfo.
		/// </summary>
		/// <param name="reqInfo">Request Info.</param>
		public   InitPublicOperationManagementModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion Public Constructors
	}
}

namespace AlneDex.Directory.Services.Contracts.Operations.Generated
{
	
	// ###################    Response: InitPublicOperationManagementModelResponseMessage _Generated    ###################
	[MessageContract]
			public partial class InitPublicOperationManagementModelResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
	{
		
		#region Private attributes
		
		/// <summary>
		/// This response mirrors the bulk action response member for member except for the selected
		/// operations list. A change to one should be checked against the other.
		/// </summary>
		private CustomListDataContract<PublicOperationSearchQueryResultSetDataContract> _matchingResult;
		
		private PublicOperationSearchQueryParametersDataContract _searchCriteria;
		
		private bool? _displayAdvancedParams;
		
		private bool? _searchExecuted;
		
		private int? _pageNumber;
		
		private int? _startIndex;
		
		private int? _endIndex;
		
		private int? _currentPagingStyle;
		
		private bool? _customSearchMode;
		
		private FolderDataContract _selectedFolder;
		
		private CustomListDataContract<FolderDataContract> _extraFolders;
		
		private CustomListDataContract<QueryResultRowDataContract> _customQueryResult;
		
		private CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;
		
		private bool? _administrativeModeSelectUserAlso;
		
		private bool? _administrativeModeParametersFilled;
		
		private string _administrativeModeSelectedCompanyCode;
		
		private string _administrativeModeSubmitActionScreenCode;

		/// <summary>
		/// The field list ends here, with no PublicOperationsSelected. Code that needs the
		/// selection must call the bulk action operation.
		/// </summary>
		private string _administrativeModeSubmitActionName;
    /// <summary>
    /// The NonSerialized extension field sits inside the private region here, while in the request
    /// it sits beside the property. Only where it sits in the file differs, not how it behaves.
    /// </summary>
    [NonSerialized]
    private ExtensionDataObject _extensionDataField;
		#endregion Private attributes

		#region Public Properties
		
		
		/// <summary name="MatchingResult">List containing the queryResult set for PublicOperationSearch</summary>
		[System.ServiceModel.MessageBodyMember]
		public CustomListDataContract<PublicOperationSearchQueryResultSetDataContract> MatchingResult
		{
			get { return this._matchingResult; }
			set { this._matchingResult = value; }
		}
		
		/// <summary name="SearchCriteria">Parameters used for the public operation search</summary>
		[System.ServiceModel.MessageBodyMember]
		public PublicOperationSearchQueryParametersDataContract SearchCriteria
		{
			get { return this._searchCriteria; }
			set { this._searchCriteria = value; }
		}
		
		/// <summary name="DisplayAdvancedParams">Used for screen formatting purposes</summary>
		[System.ServiceModel.MessageBodyMember]
		public bool? DisplayAdvancedParams
		{
			get { return this._displayAdvancedParams; }
			set { this._displayAdvancedParams = value; }
		}
		
		/// <summary name="SearchExecuted">Used for screen formatting purposes</summary>
		[System.ServiceModel.MessageBodyMember]
		public bool? SearchExecuted
		{
			get { return this._searchExecuted; }
			set { this._searchExecuted = value; }
		}
		
		/// <summary name="PageNumber">Page number to present in the main body (used for screen updates)</summary>
		[System.ServiceModel.MessageBodyMember]
		public int? PageNumber
		{
			get { return this._pageNumber; }
			set { this._pageNumber = value; }
		}
		
		/// <summary name="StartIndex">Used for screen formatting purposes</summary>
		[System.ServiceModel.MessageBodyMember]
		public int? StartIndex
		{
			get { return this._startIndex; }
			set { this._startIndex = value; }
		}
		
		/// <summary name="EndIndex">Used for screen formatting purposes</summary>
		[System.ServiceModel.MessageBodyMember]
		public int? EndIndex
		{
			get { return this._endIndex; }
			set { this._endIndex = value; }
		}
		
		/// <summary name="CurrentPagingStyle">Used for screen formatting purposes</summary>
		[System.ServiceModel.MessageBodyMember]
		public int? CurrentPagingStyle
		{
			get { return this._currentPagingStyle; }
			set { this._currentPagingStyle = value; }
		}
		
		/// <summary name="CustomSearchMode">Used to indicate to the application that the search needs to be done in native mode</summary>
		[System.ServiceModel.MessageBodyMember]
		public bool? CustomSearchMode
		{
			get { return this._customSearchMode; }
			set { this._customSearchMode = value; }
		}
		
		/// <summary name="SelectedFolder">Selected folder for custom search</summary>
		[System.ServiceModel.MessageBodyMember]
		public FolderDataContract SelectedFolder
		{
			get { return this._selectedFolder; }
			set { this._selectedFolder = value; }
		}
		
		/// <summary name="ExtraFolders">Extra folders for custom search</summary>
		[System.ServiceModel.MessageBodyMember]
		public CustomListDataContract<FolderDataContract> ExtraFolders
		{
			get { return this._extraFolders; }
			set { this._extraFolders = value; }
		}
		
		/// <summary name="CustomQueryResult">Custom query result</summary>
		[System.ServiceModel.MessageBodyMember]
		public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult
		{
			get { return this._customQueryResult; }
			set { this._customQueryResult = value; }
		}
		
		/// <summary name="CustomQueryColumns">Custom query columns</summary>
		[System.ServiceModel.MessageBodyMember]
		public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns
		{
			get { return this._customQueryColumns; }
			set { this._customQueryColumns = value; }
		}
		
		/// <summary name="AdministrativeModeSelectUserAlso">Internal variable for administrative mode.</summary>
		[System.ServiceModel.MessageBodyMember]
		public bool? AdministrativeModeSelectUserAlso
		{
			get { return this._administrativeModeSelectUserAlso; }
			set { this._administrativeModeSelectUserAlso = value; }
		}
		
		/// <summary name="AdministrativeModeParametersFilled">Internal variable for administrative mode.</summary>
		[System.ServiceModel.MessageBodyMember]
		public bool? AdministrativeModeParametersFilled
		{
			get { return this._administrativeModeParametersFilled; }
			set { this._administrativeModeParametersFilled = value; }
		}
		
		/// <summary name="AdministrativeModeSelectedCompanyCode">Internal variable for administrative mode.</summary>
		[System.ServiceModel.MessageBodyMember]
		public string AdministrativeModeSelectedCompanyCode
		{
			get { return this._administrativeModeSelectedCompanyCode; }
			set { this._administrativeModeSelectedCompanyCode = value; }
		}
		
		/// <summary name="AdministrativeModeSubmitActionScreenCode">Internal variable for administrative mode.</summary>
		[System.ServiceModel.MessageBodyMember]
		public string AdministrativeModeSubmitActionScreenCode
		{
			get { return this._administrativeModeSubmitActionScreenCode; }
			set { this._administrativeModeSubmitActionScreenCode = value; }
		}
		
		/// <summary name="AdministrativeModeSubmitActionName">Internal variable for administrative mode.</summary>
		[System.ServiceModel.MessageBodyMember]
		public string AdministrativeModeSubmitActionName
		{
			get { return this._administrativeModeSubmitActionName; }
			set { this._administrativeModeSubmitActionName = value; }
		}
    /// <summary>
    /// ExtensionData is not a body member. It round-trips unknown data only through the
    /// IExtensibleDataObject mechanism.
    /// </summary>
    public ExtensionDataObject ExtensionData
    {
      get { return _extensionDataField; }
      set { _extensionDataField = value; }
    }
		#endregion Public Properties
	}
}

namespace AlneDex.Directory.Services.Contracts.Operations
{
	
	// ###################    Response: InitPublicOperationManagementModelResponseMessage    ###################
	[MessageContract]
			public partial class InitPublicOperationManagementModelResponseMessage: Generated.InitPublicOperationManagementModelResponseMessageGenerated
	{
		
	}
}

namespace  AlneDex.Directory.Services.Contracts.Operations
{
	
	// ###################    Service Client: OperationsServiceClientGenerated _Generated    ###################
	public abstract partial class OperationsServiceClientGenerated : ServiceClientBase<IOperationsService>, IOperationsService
	{
		#region Private attributes
		#endregion Private attributes
		
		#region Constructors
		/// <summary>
		/// Constructor for OperationsServiceClient.
		/// Inherits constructor from ServiceClientBase.
		/// </summary>
		public   OperationsServiceClientGenerated() : base()
		{
		}
		
		/// <summary>
		/// Constructor for OperationsServiceClient.
		/// Inherits constructor from ServiceClientBase.
		/// </summary>
		/// <param name="endpointConfigurationName">Endpoint name.</param>
		public   OperationsServiceClientGenerated(string endpointConfigurationName) : base(endpointConfigurationName)
		{
		}
		
		/// <summary>
		/// Constructor for OperationsServiceClient.
		/// Inherits constructor from ServiceClientBase.
		/// </summary>
		/// <param name="address">Endpoint Address.</param>
		public   OperationsServiceClientGenerated(EndpointAddress address) : base(address)
		{
		}
		
		/// <summary>
		/// Constructor for OperationsServiceClient.
		/// Inherits constructor from ServiceClientBase.
		/// </summary>
		/// <param name="endpointName">Endpoint name.</param>
		/// <param name="address">Endpoint Address.</param>
		public   OperationsServiceClientGenerated(string endpointName, EndpointAddress address) : base(endpointName, address)
		{
		}
		
		/// <summary>
		/// Constructor for OperationsServiceClient.
		/// Inherits constructor from ServiceClientBase.
		/// </summary>
		/// <param name="address">Endpoint Address.</param>
		/// <param name="binding">Binding.</param>
		public   OperationsServiceClientGenerated(EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address, binding)
		{
		}	
		#endregion Constructors
		
		#region Public operations
		/// <summary>
		/// 
		/// System Interface: Directory
		/// </summary>
		public virtual AlneDex.Services.Community.Contracts.Operations.PublicOperationActivateResponseMessage PublicOperationActivate(AlneDex.Services.Community.Contracts.Operations.PublicOperationActivateRequestMessage request)
		{
		    // The try block opens before BeforeRequest, so an exception thrown by the before hook
		    // is also passed to OnError and still reaches AfterRequest. Moving the hook above the
		    // try would skip both for that failure.
		    try
		    {
		      // The same operation name string is passed to all three hooks in this method. If it
		      // is edited in one place it must be edited in the other two, or the before, error
		      // and after calls for one request will no longer share a key.
		      Channel.BeforeRequest("Directory.Operations.PublicOperationActivate", request);
					// The response is returned from inside the try, and the finally block still
					// runs AfterRequest after the service call completes. The after hook therefore
					// sees every call, whether it succeeded or failed, and it runs before the
					// caller receives the response.
					return Channel.Service.PublicOperationActivate(request);
		    }
		    catch(Exception exc)
		    {
		      // OnError receives the original request together with the exception so the hook can
		      // record both, and it runs before AfterRequest for the same call.
		      Channel.OnError("Directory.Operations.PublicOperationActivate", request, exc); 
		      // A bare throw rethrows the exception with its original stack trace. Callers see the
		      // channel or service fault unchanged, not a wrapped or replaced exception.
		      throw;
		    }
		    finally
		    {
		      // The after hook runs on both success and failure. Any cleanup that pairs with
		      // BeforeRequest belongs in it, because OnError covers only the failure path.
		      Channel.AfterRequest("Directory.Operations.PublicOperationActivate", request);
		    }										
		}
		
		/// <summary>
		/// Performs a public operation search on AlneDex
		/// System Interface: Directory
		/// </summary>
		public virtual AlneDex.Services.Community.Contracts.Operations.PublicOperationSearchResponseMessage PublicOperationSearch(AlneDex.Services.Community.Contracts.Operations.PublicOperationSearchRequestMessage request)
		{
		    // This follows the same before, error and after pattern as the other operations, keyed
		    // by the search operation name.
		    try
		    {
		      Channel.BeforeRequest("Directory.Operations.PublicOperationSearch", request);
					return Channel.Service.PublicOperationSearch(request);
		    }
		    catch(Exception exc)
		    {
		      Channel.OnError("Directory.Operations.PublicOperationSearch", request, exc); 
		      throw;
		    }
		    finally
		    {
		      Channel.AfterRequest("Directory.Operations.PublicOperationSearch", request);
		    }										
		}
		
		/// <summary>
		/// 
		/// System Interface: Directory
		/// </summary>
		public virtual AlneDex.Services.Community.Contracts.Operations.PublicOperationDeactivateResponseMessage PublicOperationDeactivate(AlneDex.Services.Community.Contracts.Operations.PublicOperationDeactivateRequestMessage request)
		{
		    // This follows the same hook pattern, keyed by the deactivate operation name. The
		    // request and response types come from the community contracts namespace, not this
		    // one.
		    try
		    {
		      Channel.BeforeRequest("Directory.Operations.PublicOperationDeactivate", request);
					return Channel.Service.PublicOperationDeactivate(request);
		    }
		    catch(Exception exc)
		    {
		      Channel.OnError("Directory.Operations.PublicOperationDeactivate", request, exc); 
		      throw;
		    }
		    finally
		    {
		      Channel.AfterRequest("Directory.Operations.PublicOperationDeactivate", request);
		    }										
		}
		
		/// <summary>
		/// Initializes management model for public operation management with bulk action behaviours
		/// System Interface: Directory
		/// </summary>
		public virtual InitPublicOperationManagementBulkActionModelResponseMessage InitPublicOperationManagementBulkActionModel(InitPublicOperationManagementBulkActionModelRequestMessage request)
		{
		    // The bulk action variant returns a response that also carries
		    // PublicOperationsSelected. The hook key must stay distinct from the plain init
		    // operation's key so the two calls can be told apart.
		    try
		    {
		      Channel.BeforeRequest("Directory.Operations.InitPublicOperationManagementBulkActionModel", request);
					return Channel.Service.InitPublicOperationManagementBulkActionModel(request);
		    }
		    catch(Exception exc)
		    {
		      Channel.OnError("Directory.Operations.InitPublicOperationManagementBulkActionModel", request, exc); 
		      throw;
		    }
		    finally
		    {
		      Channel.AfterRequest("Directory.Operations.InitPublicOperationManagementBulkActionModel", request);
		    }										
		}
		
		/// <summary>
		/// Initializes management model for public operation management
		/// System Interface: Directory
		/// </summary>
		public virtual InitPublicOperationManagementModelResponseMessage InitPublicOperationManagementModel(InitPublicOperationManagementModelRequestMessage request)
		{
		    // The plain init operation returns a response without the selected operations list,
		    // and its hooks use their own operation name.
		    try
		    {
		      Channel.BeforeRequest("Directory.Operations.InitPublicOperationManagementModel", request);
					return Channel.Service.InitPublicOperationManagementModel(request);
		    }
		    catch(Exception exc)
		    {
		      Channel.OnError("Directory.Operations.InitPublicOperationManagementModel", request, exc); 
		      throw;
		    }
		    finally
		    {
		      Channel.AfterRequest("Directory.Operations.InitPublicOperationManagementModel", request);
		    }										
		}
		#endregion Public operations		
	}
}

namespace  AlneDex.Directory.Services.Contracts.Operations
{
	
	// ###################    Service Client: OperationsServiceClient    ###################
	public partial class OperationsServiceClient : OperationsServiceClientGenerated
	{
		#region Private attributes
		#endregion Private attributes
		
		#region Constructors
		/// <summary>
		/// Constructor for OperationsServiceClient.
		/// Inherits constructor from OperationsServiceClientGenerated.
		/// </summary>
		public   OperationsServiceClient() : base()
		{
		}
		
		/// <summary>
		/// Constructor for OperationsServiceClient.
		/// Inherits constructor from OperationsServiceClientGenerated.
		/// </summary>
		/// <param name="endpointConfigurationName">Endpoint name.</param>
		public   OperationsServiceClient(string endpointConfigurationName) : base(endpointConfigurationName)
		{
		}
		
		/// <summary>
		/// Constructor for OperationsServiceClient.
		/// Inherits constructor from OperationsServiceClientGenerated.
		/// </summary>
		/// <param name="address">Endpoint Address.</param>
		public   OperationsServiceClient(EndpointAddress address) : base(address)
		{
		}
		
		/// <summary>
		/// Constructor for OperationsServiceClient.
		/// Inherits constructor from OperationsServiceClientGenerated.
		/// </summary>
		/// <param name="endpointName">Endpoint name.</param>
		/// <param name="address">Endpoint Address.</param>
		public   OperationsServiceClient(string endpointName, EndpointAddress address) : base(endpointName, address)
		{
		}
		
		/// <summary>
		/// Constructor for OperationsServiceClient.
		/// Inherits constructor from OperationsServiceClientGenerated.
		/// </summary>
		/// <param name="address">Endpoint Address.</param>
		/// <param name="binding">Binding.</param>
		public   OperationsServiceClient(EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address, binding)
		{
		}	
		#endregion Constructors
	}
}
