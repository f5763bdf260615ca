/*
 * Holds the state of an email-content search screen as a tree of value nodes: search criteria,
 * matching results, paging counters, folder selection, custom query rows and columns, templates
 * and a send-email type. The constructor creates each child, registers it with AddChildNode and
 * then attaches a validator, so every child field is non-null once construction ends. IsDirty ORs
 * the base flag with each child's flag, so a change in any child marks the whole model dirty. The
 * classes after the model bind library generic bases to the concrete model type as a validator, a
 * value-node wrapper and collections.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Events.Models.Generated
{
    [Serializable]
    public abstract class EmailContentManagementModelGenerated: MVCInstanceModelBase 
    {

        /// <summary>
        /// Stays null until it is set or read; the InitAction getter supplies the fallback.
        /// </summary>
        private Nullable<EmailContentManagementInitActionEnum> _initAction;
        private List<string> availableScreenCodes;
        /// <summary>
        /// Reading while unset writes Index into the field, so HasValue is true after the first
        /// read. For example, a model built with a null init action reports Index from then on
        /// until the setter changes it.
        /// </summary>
        public EmailContentManagementInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                    _initAction = EmailContentManagementInitActionEnum.Index;
                return _initAction.Value;
            }
            set { _initAction = value; }
        }

    	#region Constructors
		/// <summary>
        /// Initializes a new instance of the <see cref="EmailContentManagementModel" /> class.
        /// </summary>
        /// <param name="initAction"> The init action. </param>
        /// <param name="initPerspective"> The init Perspective. </param>
        public EmailContentManagementModelGenerated(Nullable<EmailContentManagementInitActionEnum> initAction, Nullable<EmailContentManagementPerspectiveEnum> initPerspective)
        {
            // Both values are kept as given, null included; the two getters supply the defaults.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The node name is a fixed literal and the owner is this instance, so every instance
            // of this model carries the same name.
            this.NodeId =  new NodeIdentifier {Name = @"EmailContentManagementModel", Owner = this};

            // Every Node that IS inside this Model
            MatchingResult = new global::AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
            // Each child is assigned through its virtual property before it is registered. An
            // override of one of these properties in a derived class therefore runs inside this
            // base constructor, before the derived constructor body.
            AddChildNode(MatchingResult);
            SearchCriteria = new global::AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryParametersModelValueNode();
            AddChildNode(SearchCriteria);
            DisplayAdvancedParams = new BooleanValueNode();
            AddChildNode(DisplayAdvancedParams);
            SearchExecuted = new BooleanValueNode();
            AddChildNode(SearchExecuted);
            // Nothing here ties PageNumber, StartIndex and EndIndex to each other or to
            // MatchingResult, so whoever writes them must keep any range between them consistent.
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
            SelectedFolder = new global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
            AddChildNode(SelectedFolder);
            ExtraFolders = new global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
            AddChildNode(ExtraFolders);
            CustomQueryResult = new global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
            AddChildNode(CustomQueryResult);
            CustomQueryColumns = new global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
            AddChildNode(CustomQueryColumns);
            TemplateList = new global::AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateModelValueNodeCollectionValueNode();
            AddChildNode(TemplateList);
            SendEmailType = new Int32ValueNode();
            AddChildNode(SendEmailType);
            // The validator is created last, and each model gets its own instance.
            Validator = new EmailContentManagementModelValidator();
        }
		#endregion Constructors

       /// <summary>
       /// Unlike _initAction, this field is never filled in by its getter.
       /// </summary>
       private Nullable<EmailContentManagementPerspectiveEnum> _enumCurrentPerspective;
        /// <summary>
        /// Returns Default while unset without storing it, so HasValue stays false until the setter
        /// runs. A model built with a null perspective reads Default on every call.
        /// </summary>
        public EmailContentManagementPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                    return EmailContentManagementPerspectiveEnum.Default;
                else
                    return _enumCurrentPerspective.Value;
            }
            set { _enumCurrentPerspective = value; }
        }

        /// <summary>
        /// This and each property below can be read by anyone but replaced only from this class or
        /// a subclass. Each getter returns its backing field directly.
        /// </summary>
        virtual public global::AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult

        {
            get { return _matchingResult; }
            protected set { _matchingResult = value; }
        }

        virtual public global::AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryParametersModelValueNode SearchCriteria

        {
            get { return _searchCriteria; }
            protected set { _searchCriteria = value; }
        }

        virtual public BooleanValueNode DisplayAdvancedParams

        {
            get { return _displayAdvancedParams; }
            protected set { _displayAdvancedParams = value; }
        }

        virtual public BooleanValueNode SearchExecuted

        {
            get { return _searchExecuted; }
            protected set { _searchExecuted = value; }
        }

        virtual public Int32ValueNode PageNumber

        {
            get { return _pageNumber; }
            protected set { _pageNumber = value; }
        }

        virtual public Int32ValueNode StartIndex

        {
            get { return _startIndex; }
            protected set { _startIndex = value; }
        }

        virtual public Int32ValueNode EndIndex

        {
            get { return _endIndex; }
            protected set { _endIndex = value; }
        }

        virtual public Int32ValueNode CurrentPagingStyle

        {
            get { return _currentPagingStyle; }
            protected set { _currentPagingStyle = value; }
        }

        virtual public BooleanValueNode CustomSearchMode

        {
            get { return _customSearchMode; }
            protected set { _customSearchMode = value; }
        }

        virtual public global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder

        {
            get { return _selectedFolder; }
            protected set { _selectedFolder = value; }
        }

        virtual public global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders

        {
            get { return _extraFolders; }
            protected set { _extraFolders = value; }
        }

        virtual public global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult

        {
            get { return _customQueryResult; }
            protected set { _customQueryResult = value; }
        }

        virtual public global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns

        {
            get { return _customQueryColumns; }
            protected set { _customQueryColumns = value; }
        }

        virtual public global::AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateModelValueNodeCollectionValueNode TemplateList

        {
            get { return _templateList; }
            protected set { _templateList = value; }
        }

        virtual public Int32ValueNode SendEmailType

        {
            get { return _sendEmailType; }
            protected set { _sendEmailType = value; }
        }

        /// <summary>
        /// Each field is set once in the constructor. IsDirty dereferences all of them, so setting
        /// any one to null through a protected setter makes reading IsDirty throw
        /// NullReferenceException.
        /// </summary>
        private global::AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        private global::AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryParametersModelValueNode _searchCriteria;
        private BooleanValueNode _displayAdvancedParams;
        private BooleanValueNode _searchExecuted;
        private Int32ValueNode _pageNumber;
        private Int32ValueNode _startIndex;
        private Int32ValueNode _endIndex;
        private Int32ValueNode _currentPagingStyle;
        private BooleanValueNode _customSearchMode;
        private global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder;
        private global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders;
        private global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        private global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        private global::AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateModelValueNodeCollectionValueNode _templateList;
        private Int32ValueNode _sendEmailType;

        /// <summary>
        /// IsDirty reads the backing fields rather than the registered children, so after a child
        /// is replaced through a protected setter, IsDirty checks the new object. The short-circuit
        /// OR checks the base flag first, then the children in constructor order, and stops at the
        /// first dirty one. For example, if only SendEmailType changed, every earlier flag reads
        /// false and the last term yields true.
        /// </summary>
        public override bool  IsDirty
		{
			get 
			{
					return base.IsDirty || _matchingResult.IsDirty || _searchCriteria.IsDirty || _displayAdvancedParams.IsDirty || _searchExecuted.IsDirty || _pageNumber.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _currentPagingStyle.IsDirty || _customSearchMode.IsDirty || _selectedFolder.IsDirty || _extraFolders.IsDirty || _customQueryResult.IsDirty || _customQueryColumns.IsDirty || _templateList.IsDirty || _sendEmailType.IsDirty ;
			}
		}
    }

    /// <summary>
    /// Validates whole EmailContentManagementModel instances through the library NodeValidator
    /// base; the constructor gives each model one of these.
    /// </summary>
    [Serializable]
    public abstract class EmailContentManagementModelValidatorGenerated : NodeValidator<EmailContentManagementModel>
    {
        /// <summary>
        /// Returns true for every node and adds no checks of its own.
        /// </summary>
        protected override bool OnValidate(EmailContentManagementModel node)
        {
            var result = true;
            return result;
        }
    }

    /// <summary>
    /// Wraps one EmailContentManagementModel as a value node so it can sit inside another model's
    /// tree; the parameterless form leaves the value to the base.
    /// </summary>
    [Serializable]
    public abstract class EmailContentManagementModelValueNodeGenerated : MVCModelValueNodeBase<EmailContentManagementModel>
    {
        public EmailContentManagementModelValueNodeGenerated() { }
        public EmailContentManagementModelValueNodeGenerated(EmailContentManagementModel value)
            : base(value)
        { }
	}

    /// <summary>
    /// A typed library node over the model, with no members of its own.
    /// </summary>
    [Serializable]
    public abstract class EmailContentManagementModelCollectionGenerated : NodeBase<EmailContentManagementModel> { }

    /// <summary>
    /// A collection node whose items are EmailContentManagementModelValueNode wrappers, each
    /// holding one EmailContentManagementModel.
    /// </summary>
    [Serializable]
    public abstract class EmailContentManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<EmailContentManagementModelValueNode, EmailContentManagementModel>
    {
    }
}
