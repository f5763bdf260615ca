using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using System.Runtime.CompilerServices;
using AlneDex.Mvc.Community.Events.Models;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
namespace AlneDex.Mvc.Community.Events.Models.Generated {
    /// <summary>
    /// Model for transitioning data from EmailTemplateManagementController to EmailTemplateManagementView and vice versa.
    /// Auto-generated MVC Model intended to provide a reflection of the ManageEmails.bo XML representation and thereby provide source code usability to the same.
    /// </summary>
    [Serializable()]
    public abstract class EmailTemplateManagementModelGenerated : MVCInstanceModelBase {
        
        /// <summary>
        /// Null means no initial action was given; the InitAction getter turns it into Index on
        /// first read.
        /// </summary>
        private EmailTemplateManagementInitActionEnum? _initAction = null;

        /// <summary>
        /// Declared here but never read or written anywhere in this class.
        /// </summary>
        private List<string> availableScreenCodes;
        
        /// <summary>
        /// Get and set for InitAction
        /// </summary>
        public EmailTemplateManagementInitActionEnum InitAction {
            get {
                // Lazy default: a model built with a null initAction reports Index, and from then
                // on the field holds Index.
                if ((this._initAction == null)) {
                    this._initAction = EmailTemplateManagementInitActionEnum.Index;
                }
                return this._initAction.Value;
            }
            set {
                this._initAction = value;
            }
        }
        
        /// <summary>
        /// Get and set for current perspective
        /// </summary>
        public EmailTemplateManagementPerspectiveEnum CurrentPerspective {
            get {
                // Unlike InitAction, the Default perspective is returned without being stored, so
                // the field stays null until it is set.
                if ((this._enumCurrentPerspective == null)) {
                    return EmailTemplateManagementPerspectiveEnum.Default;
                }
                else {
                    return this._enumCurrentPerspective.Value;
                }
            }
            set {
                this._enumCurrentPerspective = value;
            }
        }
        
        private System.Nullable<EmailTemplateManagementPerspectiveEnum> _enumCurrentPerspective = default(System.Nullable<EmailTemplateManagementPerspectiveEnum>);
        
        private EmailTemplateIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        
        private EmailTemplateIndexedSearchQueryParametersModelValueNode _searchCriteria;
        
        private BooleanValueNode _displayAdvancedParams;
        
        private BooleanValueNode _searchExecuted;
        
        private Int32ValueNode _pageNumber;
        
        private Int32ValueNode _startIndex;
        
        private Int32ValueNode _endIndex;
        
        private Int32ValueNode _currentPagingStyle;
        
        private BooleanValueNode _customSearchMode;

        private FolderModelValueNode _selectedFolder;
        
        private FolderModelValueNodeCollectionValueNode _extraFolders;
        
        private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        
        private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;

        /// <summary>
        /// Internal property intended to propagate and keep track of dirty flag status
        /// </summary>
        public virtual EmailTemplateIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult {
            get {
                return this._matchingResult;
            }
            // Setters are protected because each node is created once and registered as a child in
            // the constructor; swapping in another instance from outside would leave the
            // registered child stale.
            protected set {
                this._matchingResult = value;
            }
        }
        
        /// <summary>
        /// Internal property intended to propagate and keep track of dirty flag status
        /// </summary>
        public virtual EmailTemplateIndexedSearchQueryParametersModelValueNode SearchCriteria {
            get {
                return this._searchCriteria;
            }
            protected set {
                this._searchCriteria = value;
            }
        }
        
        /// <summary>
        /// Internal property intended to propagate and keep track of dirty flag status
        /// </summary>
        public virtual BooleanValueNode DisplayAdvancedParams {
            get {
                return this._displayAdvancedParams;
            }
            protected set {
                this._displayAdvancedParams = value;
            }
        }
        
        /// <summary>
        /// Internal property intended to propagate and keep track of dirty flag status
        /// </summary>
        public virtual BooleanValueNode SearchExecuted {
            get {
                return this._searchExecuted;
            }
            protected set {
                this._searchExecuted = value;
            }
        }
        
        /// <summary>
        /// Internal property intended to propagate and keep track of dirty flag status
        /// </summary>
        public virtual Int32ValueNode PageNumber {
            get {
                return this._pageNumber;
            }
            protected set {
                this._pageNumber = value;
            }
        }
        
        /// <summary>
        /// Internal property intended to propagate and keep track of dirty flag status
        /// </summary>
        public virtual Int32ValueNode StartIndex {
            get {
                return this._startIndex;
            }
            protected set {
                this._startIndex = value;
            }
        }
        
        /// <summary>
        /// Internal property intended to propagate and keep track of dirty flag status
        /// </summary>
        public virtual Int32ValueNode EndIndex {
            get {
                return this._endIndex;
            }
            protected set {
                this._endIndex = value;
            }
        }
        
        /// <summary>
        /// Internal property intended to propagate and keep track of dirty flag status
        /// </summary>
        public virtual Int32ValueNode CurrentPagingStyle {
            get {
                return this._currentPagingStyle;
            }
            protected set {
                this._currentPagingStyle = value;
            }
        }
        
        /// <summary>
        /// Internal property intended to propagate and keep track of dirty flag status
        /// </summary>
        public virtual BooleanValueNode CustomSearchMode {
            get {
                return this._customSearchMode;
            }
            protected set {
                this._customSearchMode = value;
            }
        }
        
        /// <summary>
        /// Internal property intended to propagate and keep track of dirty flag status
        /// </summary>
        public virtual FolderModelValueNode SelectedFolder {
            get {
                return this._selectedFolder;
            }
            protected set {
                this._selectedFolder = value;
            }
        }
        
        /// <summary>
        /// Internal property intended to propagate and keep track of dirty flag status
        /// </summary>
        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders {
            get {
                return this._extraFolders;
            }
            protected set {
                this._extraFolders = value;
            }
        }
        
        /// <summary>
        /// Internal property intended to propagate and keep track of dirty flag status
        /// </summary>
        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult {
            get {
                return this._customQueryResult;
            }
            protected set {
                this._customQueryResult = value;
            }
        }
        
        /// <summary>
        /// Internal property intended to propagate and keep track of dirty flag status
        /// </summary>
        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns {
            get {
                return this._customQueryColumns;
            }
            protected set {
                this._customQueryColumns = value;
            }
        }

        /// <summary>
        /// Sending type is kept as a plain integer node; this class gives no meaning to its values.
        /// </summary>
        private Int32ValueNode _sendEmailType;

        public virtual Int32ValueNode SendEmailType
        {
            get
            {
                return this._sendEmailType;
            }
            protected set
            {
                this._sendEmailType = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether a model is dirty
        /// <para>It uses an Or (Union) relationship between IsDirty attribute from current class instance and its children IsDirty attribute so that if any is true the overall Is Dirty will also return true</para>
        /// </summary>
        public override bool IsDirty {
            get {
                // Any dirty child makes the whole model dirty. Each field is read directly, so the
                // getter throws NullReferenceException if a subclass sets any of these nodes to
                // null. A new node must also be added here, or its edits will go unnoticed.
                return (base.IsDirty || (this._matchingResult.IsDirty || (this._searchCriteria.IsDirty || (this._displayAdvancedParams.IsDirty || (this._searchExecuted.IsDirty || (this._pageNumber.IsDirty || (this._startIndex.IsDirty || (this._endIndex.IsDirty || (this._currentPagingStyle.IsDirty || (this._customSearchMode.IsDirty || (this._selectedFolder.IsDirty || (this._extraFolders.IsDirty || (this._customQueryResult.IsDirty || (this._customQueryColumns.IsDirty || (this._sendEmailType.IsDirty || false)))))))))))))));
            }
        }
        
        /// <summary>
        /// Constructors and methods to integrate this class with its containing MVCBaseModel class
        /// </summary>
        public EmailTemplateManagementModelGenerated(EmailTemplateManagementInitActionEnum? initAction, EmailTemplateManagementPerspectiveEnum? initPerspective) {
            // Nulls are stored as given, so the property getters can apply their defaults.
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // NodeIdentifier
            this.NodeId = new NodeIdentifier {
                    Name = "EmailTemplateManagementModel",
                    Owner = this };
            // MatchingResult
            MatchingResult = new EmailTemplateIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
            // Each node is assigned through its property and then added as a child. Dirty tracking
            // and validation follow the child nodes, so a node left unregistered is never seen by
            // the tree.
            this.AddChildNode(node: MatchingResult);
            // SearchCriteria
            SearchCriteria = new EmailTemplateIndexedSearchQueryParametersModelValueNode();
            this.AddChildNode(node: SearchCriteria);
            // DisplayAdvancedParams
            DisplayAdvancedParams = new BooleanValueNode();
            this.AddChildNode(node: DisplayAdvancedParams);
            // SearchExecuted
            SearchExecuted = new BooleanValueNode();
            this.AddChildNode(node: SearchExecuted);
            // PageNumber
            PageNumber = new Int32ValueNode();
            this.AddChildNode(node: PageNumber);
            // StartIndex
            StartIndex = new Int32ValueNode();
            this.AddChildNode(node: StartIndex);
            // EndIndex
            EndIndex = new Int32ValueNode();
            this.AddChildNode(node: EndIndex);
            // CurrentPagingStyle
            CurrentPagingStyle = new Int32ValueNode();
            this.AddChildNode(node: CurrentPagingStyle);
            // CustomSearchMode
            CustomSearchMode = new BooleanValueNode();
            this.AddChildNode(node: CustomSearchMode);
            // SelectedFolder
            SelectedFolder = new FolderModelValueNode();
            this.AddChildNode(node: SelectedFolder);
            // ExtraFolders
            ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(node: ExtraFolders);
            // CustomQueryResult
            CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(node: CustomQueryResult);
            // CustomQueryColumns
            CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(node: CustomQueryColumns);
            // SendEmailType
            SendEmailType = new Int32ValueNode();
            // SendEmailType is the last node registered, after the query column nodes.
            this.AddChildNode(node: SendEmailType);
            // Validator
            this.Validator = new EmailTemplateManagementModelValidator();
        }
    }
    
    [Serializable()]
    public abstract class EmailTemplateManagementModelValidatorGenerated : NodeValidator<EmailTemplateManagementModel> {
        
        /// <summary>
        /// No rules are checked here, so every model is valid unless an override in the derived
        /// validator returns false.
        /// </summary>
        protected override bool OnValidate(EmailTemplateManagementModel node) {
            bool isValid = true;
            return isValid;
        }
    }
    
    [Serializable()]
    public abstract class EmailTemplateManagementModelValueNodeGenerated : MVCModelValueNodeBase<EmailTemplateManagementModel> {
        
        public EmailTemplateManagementModelValueNodeGenerated() {
        }
        
        /// <summary>
        /// Wraps an existing model so it can be held as a value inside another model.
        /// </summary>
        public EmailTemplateManagementModelValueNodeGenerated(EmailTemplateManagementModel value) : 
                base(value) {
        }
    }
    
    /// <summary>
    /// Collection of management models; all behaviour lives in NodeBase.
    /// </summary>
    [Serializable()]
    public abstract class EmailTemplateManagementModelCollectionGenerated : NodeBase<EmailTemplateManagementModel> {
    }
    
    [Serializable()]
    public abstract class EmailTemplateManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<EmailTemplateManagementModelValueNode, EmailTemplateManagementModel> {
    }
}
