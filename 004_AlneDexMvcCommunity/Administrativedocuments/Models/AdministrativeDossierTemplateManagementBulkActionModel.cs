// Stand-in for the product's own code: the model of the dossier template management's bulk action (Activate, Deactivate), which
// its generated controller pieces create and read and no file holds (the first commit has only its init action and perspective
// enumerations). It holds the members those pieces call, as the management's model holds them, with the selected rows' ids.
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class AdministrativeDossierTemplateManagementBulkActionModel : MVCInstanceModelBase
    {
        /// <summary>
        /// Nullable so that null can stand for "no action given". The setter takes a plain enum
        /// value, so once InitAction is set the getter's fallback no longer applies.
        /// </summary>
        private AdministrativeDossierTemplateManagementBulkActionInitActionEnum? _initAction;
        /// <summary>
        /// Kept nullable for the same reason as _initAction. Once CurrentPerspective is set, the
        /// Default fallback in its getter stops applying.
        /// </summary>
        private AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum? _currentPerspective;

        // Either argument may be null: InitAction then reads Activate and CurrentPerspective Default.
        public AdministrativeDossierTemplateManagementBulkActionModel(AdministrativeDossierTemplateManagementBulkActionInitActionEnum? initAction, AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _currentPerspective = initPerspective;
            // Names this model's root node after the type and points Owner at this instance. Every
            // AddChildNode call below registers a child under it.
            NodeId = new NodeIdentifier { Name = "AdministrativeDossierTemplateManagementBulkActionModel", Owner = this };
            // Each call first assigns the new node to its property, then registers that same
            // object as a child. At construction, the property and the tree child are therefore
            // the same instance.
            AddChildNode(MatchingResult = new AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNodeCollectionValueNode());
            AddChildNode(SearchCriteria = new AdministrativeDossierTemplateSearchQueryQueryParametersModelValueNode());
            AddChildNode(DisplayAdvancedParams = new BooleanValueNode());
            AddChildNode(SearchExecuted = new BooleanValueNode());
            AddChildNode(PageNumber = new Int32ValueNode());
            AddChildNode(StartIndex = new Int32ValueNode());
            AddChildNode(EndIndex = new Int32ValueNode());
            // The paging values (page number, start and end index, paging style) are kept as
            // separate Int32 nodes, so each can be set and read on its own.
            AddChildNode(CurrentPagingStyle = new Int32ValueNode());
            AddChildNode(CustomSearchMode = new BooleanValueNode());
            AddChildNode(SelectedFolder = new FolderModelValueNode());
            AddChildNode(BaseStates = new BaseStateValueNodeCollection());
            AddChildNode(ExtraFolders = new FolderModelValueNodeCollectionValueNode());
            AddChildNode(CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode());
            AddChildNode(CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode());
            // The only child this model has beyond the dossier template management model's set: a
            // collection of Int64 values named for the selected templates.
            AddChildNode(AdministrativeDossierTemplatesSelected = new Int64ValueNodeCollection());
        }

        public AdministrativeDossierTemplateManagementBulkActionInitActionEnum InitAction
        {
            // Example: new AdministrativeDossierTemplateManagementBulkActionModel(null,
            // null).InitAction returns Activate. After InitAction = Deactivate, it returns
            // Deactivate from then on.
            get { return _initAction ?? AdministrativeDossierTemplateManagementBulkActionInitActionEnum.Activate; }
            set { _initAction = value; }
        }

        public AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum CurrentPerspective
        {
            // Returns the stored perspective, or Default while none has been given or set.
            get { return _currentPerspective ?? AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Default; }
            set { _currentPerspective = value; }
        }

        /// <summary>
        /// The setters are protected, so outside code cannot swap a node. It changes values inside
        /// the nodes this constructor created. The properties are virtual, so a subclass may
        /// override them.
        /// </summary>
        public virtual AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNodeCollectionValueNode MatchingResult { get; protected set; }
        public virtual AdministrativeDossierTemplateSearchQueryQueryParametersModelValueNode SearchCriteria { get; protected set; }
        public virtual BooleanValueNode DisplayAdvancedParams { get; protected set; }
        public virtual BooleanValueNode SearchExecuted { get; protected set; }
        public virtual Int32ValueNode PageNumber { get; protected set; }
        public virtual Int32ValueNode StartIndex { get; protected set; }
        public virtual Int32ValueNode EndIndex { get; protected set; }
        public virtual Int32ValueNode CurrentPagingStyle { get; protected set; }
        public virtual BooleanValueNode CustomSearchMode { get; protected set; }
        public virtual FolderModelValueNode SelectedFolder { get; protected set; }
        public virtual BaseStateValueNodeCollection BaseStates { get; protected set; }
        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders { get; protected set; }
        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult { get; protected set; }
        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns { get; protected set; }
        /// <summary>
        /// Filled like the other collections through its node. The constructor creates it empty.
        /// </summary>
        public virtual Int64ValueNodeCollection AdministrativeDossierTemplatesSelected { get; protected set; }
    }
}
