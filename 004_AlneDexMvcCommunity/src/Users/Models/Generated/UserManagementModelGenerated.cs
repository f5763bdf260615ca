/*
 * Holds the state of a user management screen as a tree of value nodes. The constructor creates
 * one node for each search, paging, folder, auto-complete, lookup-list, custom-query and
 * import-error property and registers each as a child. It then names the root node and attaches a
 * UserManagementModelValidator. The two enum settings, InitAction and CurrentPerspective, sit
 * outside the tree in nullable fields and fall back to defaults when unset. IsDirty reports a
 * change when the base or any child node reports one. Subclasses can swap child nodes through the
 * protected setters and can override GetLocationRefDataList, which builds a fresh location list
 * node from the shared cache on each call.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Attributes; 
using Fenlalio.CommonLibrary.Exceptions; 
using Fenlalio.CommonLibrary.MvcBase.Common.Models; 
using Fenlalio.CommonLibrary.MvcLib.Models; 
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models; 
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Abstract, so instances come from a subclass such as UserManagementModel, which passes its
    /// two constructor arguments straight through to this class.
    /// </summary>
    [Serializable]
    public abstract class UserManagementModelGenerated : MVCInstanceModelBase
    {

    /// <summary>
    /// Null until it is set or first read; when the constructor received null, the first read of
    /// InitAction stores Index here.
    /// </summary>
    private UserManagementInitActionEnum? _initAction = null;

    /// <summary>
    /// Stays null when the constructor received null, because CurrentPerspective reports Default
    /// without writing it back; it changes only through the setter.
    /// </summary>
    private UserManagementPerspectiveEnum? _enumCurrentPerspective = null; 
    
    /// <summary>
    /// Each node field from here on is assigned once in the constructor and read directly by
    /// IsDirty, so every one must be non-null whenever IsDirty is read.
    /// </summary>
    private UserSearchAllUsersQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
    private UserSearchAllUsersQueryParametersModelValueNode _searchCriteria;
    private BooleanValueNode _displayAdvancedParams;
    private BooleanValueNode _searchExecuted;
    private Int32ValueNode _pageNumber;
    private Int32ValueNode _startIndex;
    private Int32ValueNode _endIndex;
    private Int32ValueNode _currentPagingStyle;
    private BooleanValueNode _customSearchMode;
    private FolderModelValueNode _selectedFolder;
    private List<string> availableScreenCodes = null;
    private StringValueNode _memberInText;
    private KeyValuePairModelValueNodeCollectionValueNode _memberInAutoCompleteDatasource;
    private BaseStateValueNodeCollection _baseStates;
    private GendersValueNodeCollection _genderss;
    private FolderModelValueNodeCollectionValueNode _extraFolders;
    private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
    private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
    private ErrorsImportModelValueNodeCollectionValueNode _errorsImportAttr;

        /// <summary>
        /// Example: constructed with initAction null, the first read writes Index into _initAction
        /// and returns it, and later reads return that stored Index until the setter assigns
        /// another value; constructed with a value, that value is returned unchanged.
        /// </summary>
        public UserManagementInitActionEnum InitAction
        {
            get 
            {
                if (!_initAction.HasValue)
                {
                    _initAction = UserManagementInitActionEnum.Index;
                }
                return _initAction.Value; 
            }
            set { _initAction = value; }
        }

        /// <summary>
        /// Unlike InitAction, this getter never stores its default, so a model built with a null
        /// perspective keeps reporting Default on every read until a value is assigned.
        /// </summary>
        public UserManagementPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    return UserManagementPerspectiveEnum.Default;
                }
                
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
  
        /// <summary>
        /// Databinding property for current models MatchingResult collection value node
        /// </summary>
        public virtual UserSearchAllUsersQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
            // The getter is virtual, and the constructor passes the getter's result to
            // AddChildNode, so an override here decides which node is registered as a child;
            // IsDirty reads the field instead, so it ignores an overriding getter.
            get { return _matchingResult; }
            // Protected setters let a subclass replace a node after construction, but the
            // replacement is not registered as a child by this class; only the constructor calls
            // AddChildNode.
            protected set {
                _matchingResult = value;
            }
        }
        /// <summary>
        /// Databinding property for current models SearchCriteria collection value node
        /// </summary>
        public virtual UserSearchAllUsersQueryParametersModelValueNode SearchCriteria
        {
            get { return _searchCriteria; }
            protected set {
                _searchCriteria = value;
            }
        }
        /// <summary>
        /// Databinding property for current models DisplayAdvancedParams collection value node
        /// </summary>
        public virtual BooleanValueNode DisplayAdvancedParams
        {
            get { return _displayAdvancedParams; }
            protected set {
                _displayAdvancedParams = value;
            }
        }
        /// <summary>
        /// Databinding property for current models SearchExecuted collection value node
        /// </summary>
        public virtual BooleanValueNode SearchExecuted
        {
            get { return _searchExecuted; }
            protected set {
                _searchExecuted = value;
            }
        }
        /// <summary>
        /// Databinding property for current models PageNumber collection value node
        /// </summary>
        public virtual Int32ValueNode PageNumber
        {
            get { return _pageNumber; }
            protected set {
                _pageNumber = value;
            }
        }
        /// <summary>
        /// Databinding property for current models StartIndex collection value node
        /// </summary>
        public virtual Int32ValueNode StartIndex
        {
            get { return _startIndex; }
            protected set {
                _startIndex = value;
            }
        }
        /// <summary>
        /// Databinding property for current models EndIndex collection value node
        /// </summary>
        public virtual Int32ValueNode EndIndex
        {
            get { return _endIndex; }
            protected set {
                _endIndex = value;
            }
        }
        /// <summary>
        /// Databinding property for current models CurrentPagingStyle collection value node
        /// </summary>
        public virtual Int32ValueNode CurrentPagingStyle
        {
            get { return _currentPagingStyle; }
            protected set {
                _currentPagingStyle = value;
            }
        }
        /// <summary>
        /// Databinding property for current models CustomSearchMode collection value node
        /// </summary>
        public virtual BooleanValueNode CustomSearchMode
        {
            get { return _customSearchMode; }
            protected set {
                _customSearchMode = value;
            }
        }
        /// <summary>
        /// Databinding property for current models SelectedFolder collection value node
        /// </summary>
        public virtual FolderModelValueNode SelectedFolder
        {
            get { return _selectedFolder; }
            protected set {
                _selectedFolder = value;
            }
        }
        /// <summary>
        /// Databinding property for current models MemberInText collection value node
        /// </summary>
        public virtual StringValueNode MemberInText
        {
            get { return _memberInText; }
            protected set {
                _memberInText = value;
            }
        }
        /// <summary>
        /// Databinding property for current models MemberInAutoCompleteDatasource collection value node
        /// </summary>
        public virtual KeyValuePairModelValueNodeCollectionValueNode MemberInAutoCompleteDatasource
        {
            get { return _memberInAutoCompleteDatasource; }
            protected set {
                _memberInAutoCompleteDatasource = value;
            }
        }
        /// <summary>
        /// Databinding property for current models BaseStates collection value node
        /// </summary>
        public virtual BaseStateValueNodeCollection BaseStates
        {
            get { return _baseStates; }
            protected set {
                _baseStates = value;
            }
        }
        /// <summary>
        /// Databinding property for current models Genderss collection value node
        /// </summary>
        public virtual GendersValueNodeCollection Genderss
        {
            get { return _genderss; }
            protected set {
                _genderss = value;
            }
        }
        /// <summary>
        /// Databinding property for current models ExtraFolders collection value node
        /// </summary>
        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
        {
            get { return _extraFolders; }
            protected set {
                _extraFolders = value;
            }
        }
        /// <summary>
        /// Databinding property for current models CustomQueryResult collection value node
        /// </summary>
        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
        {
            get { return _customQueryResult; }
            protected set {
                _customQueryResult = value;
            }
        }
        /// <summary>
        /// Databinding property for current models CustomQueryColumns collection value node
        /// </summary>
        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
        {
            get { return _customQueryColumns; }
            protected set {
                _customQueryColumns = value;
            }
        }
        /// <summary>
        /// Databinding property for current models ErrorsImportAttr collection value node
        /// </summary>
        public virtual ErrorsImportModelValueNodeCollectionValueNode ErrorsImportAttr
        {
            get { return _errorsImportAttr; }
            protected set {
                _errorsImportAttr = value;
            }
        }

        /// <summary>
        /// Evaluates left to right and stops at the first dirty node, starting with base.IsDirty;
        /// InitAction and CurrentPerspective are not part of the check, so changing only those
        /// leaves the model reported as clean.
        /// </summary>
        public override bool IsDirty
        {
            get { 
                        return base.IsDirty ||
            
                                _matchingResult.IsDirty ||
                _searchCriteria.IsDirty ||
                _displayAdvancedParams.IsDirty ||
                _searchExecuted.IsDirty ||
                _pageNumber.IsDirty ||
                _startIndex.IsDirty ||
                _endIndex.IsDirty ||
                _currentPagingStyle.IsDirty ||
                _customSearchMode.IsDirty ||
                _selectedFolder.IsDirty ||
                _memberInText.IsDirty ||
                _memberInAutoCompleteDatasource.IsDirty ||
                _baseStates.IsDirty ||
                _genderss.IsDirty ||
                _extraFolders.IsDirty ||
                _customQueryResult.IsDirty ||
                _customQueryColumns.IsDirty ||
                _errorsImportAttr.IsDirty;
             } 

        }
        
        /// <summary>
        /// Either argument may be null; both are stored as given, and the property getters turn
        /// null into Index and Default when read.
        /// </summary>
        public UserManagementModelGenerated(UserManagementInitActionEnum? initAction, UserManagementPerspectiveEnum? initPerspective)
        {

        _initAction = initAction;
        _enumCurrentPerspective = initPerspective;

        // The root node is named UserManagementModel and owned by this instance, and NodeId is
        // assigned before any child node is added.
        NodeIdentifier nodeId = new NodeIdentifier() {Name = "UserManagementModel", Owner = this};
        NodeId = nodeId;

                // Each pair assigns through the virtual property and then registers what the
                // getter returns; because this runs in the base constructor, an overriding
                // property in a subclass executes before that subclass's constructor body has run.
                MatchingResult = new UserSearchAllUsersQueryResultSetModelValueNodeCollectionValueNode();
                AddChildNode(MatchingResult);
                        SearchCriteria = new UserSearchAllUsersQueryParametersModelValueNode();
                AddChildNode(SearchCriteria);
                        DisplayAdvancedParams = new BooleanValueNode();
                AddChildNode(DisplayAdvancedParams);
                        SearchExecuted = new BooleanValueNode();
                AddChildNode(SearchExecuted);
                        PageNumber = new Int32ValueNode();
                AddChildNode(PageNumber);
                        StartIndex = new Int32ValueNode();
                AddChildNode(StartIndex);
                        EndIndex = new Int32ValueNode();
                AddChildNode(EndIndex);
                        CurrentPagingStyle = new Int32ValueNode();
                AddChildNode(CurrentPagingStyle);
                        CustomSearchMode = new BooleanValueNode();
                AddChildNode(CustomSearchMode);
                        SelectedFolder = new FolderModelValueNode();
                AddChildNode(SelectedFolder);
                        MemberInText = new StringValueNode();
                AddChildNode(MemberInText);
                        MemberInAutoCompleteDatasource = new KeyValuePairModelValueNodeCollectionValueNode();
                AddChildNode(MemberInAutoCompleteDatasource);
                        BaseStates = new BaseStateValueNodeCollection();
                AddChildNode(BaseStates);
                        Genderss = new GendersValueNodeCollection();
                AddChildNode(Genderss);
                        ExtraFolders = new FolderModelValueNodeCollectionValueNode();
                AddChildNode(ExtraFolders);
                        CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
                AddChildNode(CustomQueryResult);
                        CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
                AddChildNode(CustomQueryColumns);
                        ErrorsImportAttr = new ErrorsImportModelValueNodeCollectionValueNode();
                AddChildNode(ErrorsImportAttr);
                
                
                                                // Assigned after every child exists; OnValidate in
                                                // UserManagementModelValidatorGenerated returns true
                                                // for any node, and UserManagementModelValidator
                                                // adds no members of its own.
                                                Validator = new UserManagementModelValidator();
        }
        
        /// <summary>
        /// Builds a new collection node on every call, so callers never share the returned
        /// instance, and fills it from the LocationRefDataCache singleton's GetAllAsNodeList;
        /// UserManagementModel overrides this to use GetAllCountries, so on that class this body
        /// runs only through a base call.
        /// </summary>
        public virtual LocationRefDataModelValueNodeCollectionValueNode GetLocationRefDataList()
        {
            LocationRefDataModelValueNodeCollectionValueNode result = new LocationRefDataModelValueNodeCollectionValueNode();
            result.Value = AlneDex.ReferenceData.Mvc.Client.Helpers.LocationRefDataCache.Instance.GetAllAsNodeList();
            return result;
        }
    }
}
