// Stand-in for the product's own code: the model of the document template management's bulk action (Activate, Deactivate), which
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

    /// <summary>
    /// Serializable marks the whole instance for runtime serialization, so the two nullable enum
    /// fields travel with it and every value node it references must be serializable as well.
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateManagementBulkActionModel : MVCInstanceModelBase
    {
        /// <summary>
        /// Null here means no init action was chosen; the InitAction getter turns that into
        /// Activate, while any value set later replaces the null for good, since the property's
        /// type cannot carry null back in.
        /// </summary>
        private AdministrativeDocumentTemplateManagementBulkActionInitActionEnum? _initAction;
        /// <summary>
        /// Same pattern for the perspective: null until set, read through CurrentPerspective as
        /// Default.
        /// </summary>
        private AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum? _currentPerspective;

        // Either argument may be null: InitAction then reads Activate and CurrentPerspective Default.
        public AdministrativeDocumentTemplateManagementBulkActionModel(AdministrativeDocumentTemplateManagementBulkActionInitActionEnum? initAction, AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _currentPerspective = initPerspective;
            // The node is named by a fixed string, not by the type, so renaming or subclassing
            // this class leaves the name unchanged.
            NodeId = new NodeIdentifier { Name = "AdministrativeDocumentTemplateManagementBulkActionModel", Owner = this };
            // Each assignment feeds the same new instance to AddChildNode, so the public property
            // and the registered child are one object; the calls run in this order, and a node
            // assigned later through a protected setter would not pass through AddChildNode here.
            AddChildNode(MatchingResult = new AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNodeCollectionValueNode());
            AddChildNode(SearchCriteria = new AdministrativeDocumentTemplateSearchQueryQueryParametersModelValueNode());
            AddChildNode(DisplayAdvancedParams = new BooleanValueNode());
            AddChildNode(SearchExecuted = new BooleanValueNode());
            AddChildNode(PageNumber = new Int32ValueNode());
            AddChildNode(StartIndex = new Int32ValueNode());
            AddChildNode(EndIndex = new Int32ValueNode());
            AddChildNode(CurrentPagingStyle = new Int32ValueNode());
            AddChildNode(CustomSearchMode = new BooleanValueNode());
            AddChildNode(SelectedFolder = new FolderModelValueNode());
            AddChildNode(BaseStates = new BaseStateValueNodeCollection());
            AddChildNode(ExtraFolders = new FolderModelValueNodeCollectionValueNode());
            AddChildNode(CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode());
            AddChildNode(CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode());
            // This is the only child with no counterpart in the management model, and it is the
            // last one added; it holds Int64 values.
            AddChildNode(AdministrativeDocumentTemplatesSelected = new Int64ValueNodeCollection());
        }

        public AdministrativeDocumentTemplateManagementBulkActionInitActionEnum InitAction
        {
            // Example: built with initAction null, it reads Activate; after InitAction is set to
            // another member, it reads that member.
            get { return _initAction ?? AdministrativeDocumentTemplateManagementBulkActionInitActionEnum.Activate; }
            set { _initAction = value; }
        }

        public AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum CurrentPerspective
        {
            // It reads Default only until a perspective is passed in or set.
            get { return _currentPerspective ?? AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum.Default; }
            set { _currentPerspective = value; }
        }

        /// <summary>
        /// Members are virtual with protected setters: outside code reads each node and works
        /// through it, but only this class or a subclass can replace the node itself.
        /// </summary>
        public virtual AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNodeCollectionValueNode MatchingResult { get; protected set; }
        public virtual AdministrativeDocumentTemplateSearchQueryQueryParametersModelValueNode SearchCriteria { get; protected set; }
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
        public virtual Int64ValueNodeCollection AdministrativeDocumentTemplatesSelected { get; protected set; }
    }
}
