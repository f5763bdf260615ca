// Stand-in for the product's own code: what the company registration confirmations' management model and its bulk action's model
// (neither in any file) both hold: the indexed search's criteria and rows, the paging and search state, the folders and the custom
// query's rows and columns, as the other management models of the part hold them.
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// An abstract base holding the search screen's state as a tree of value nodes; it has no logic
    /// beyond building that tree in its constructor.
    /// </summary>
    [Serializable]
    public abstract class CompanyRegistrationConfirmationSearchModelBase : MVCInstanceModelBase
    {
        /// <summary>
        /// The derived management model passes the string
        /// "CompanyRegistrationConfirmationManagementModel", which becomes the Name of this node's
        /// identifier.
        /// </summary>
        protected CompanyRegistrationConfirmationSearchModelBase(string name)
        {
            // Owner is this instance itself, so the identifier points back at the model it names.
            NodeId = new NodeIdentifier { Name = name, Owner = this };
            // Each node is created, stored in its property and passed to AddChildNode in one
            // expression, so the property and the registered child are the same object. Any node
            // added here needs both steps in the same way. MatchingResult is a collection whose
            // entries each wrap one indexed search result row model.
            AddChildNode(MatchingResult = new MVCModelValueNodeCollectionBase<CompanyRegistrationConfirmationIndexedSearchQueryResultSetModelValueNode, CompanyRegistrationConfirmationIndexedSearchQueryResultSetModel>());
            AddChildNode(SearchCriteria = new CompanyRegistrationConfirmationIndexedSearchQueryParametersModelValueNode());
            AddChildNode(DisplayAdvancedParams = new BooleanValueNode());
            AddChildNode(SearchExecuted = new BooleanValueNode());
            // The four paging values are plain integers with no range check here. Any bounds
            // between PageNumber, StartIndex and EndIndex are kept by the code that writes them,
            // not by this class.
            AddChildNode(PageNumber = new Int32ValueNode());
            AddChildNode(StartIndex = new Int32ValueNode());
            AddChildNode(EndIndex = new Int32ValueNode());
            AddChildNode(CurrentPagingStyle = new Int32ValueNode());
            // This flag sits beside the custom query's rows and columns added below, while the
            // indexed search's state lives in SearchCriteria and MatchingResult above.
            AddChildNode(CustomSearchMode = new BooleanValueNode());
            AddChildNode(SelectedFolder = new FolderModelValueNode());
            AddChildNode(BaseStates = new BaseStateValueNodeCollection());
            AddChildNode(ExtraFolders = new FolderModelValueNodeCollectionValueNode());
            AddChildNode(CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode());
            AddChildNode(CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode());
        }

        /// <summary>
        /// The properties are virtual and their setters protected, so only this class and derived
        /// ones can replace a node. A replaced node is not the one the constructor passed to
        /// AddChildNode.
        /// </summary>
        public virtual MVCModelValueNodeCollectionBase<CompanyRegistrationConfirmationIndexedSearchQueryResultSetModelValueNode, CompanyRegistrationConfirmationIndexedSearchQueryResultSetModel> MatchingResult { get; protected set; }
        public virtual CompanyRegistrationConfirmationIndexedSearchQueryParametersModelValueNode SearchCriteria { get; protected set; }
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
    }
}
