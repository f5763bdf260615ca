// Stand-in for the product's own code: the model of the company registration confirmations' management screen, which its
// generated controller pieces and view create and read and no file holds (the first commit has only its init action and
// perspective enumerations). It holds the members those pieces call, as the other management models of the part hold them.
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class CompanyRegistrationConfirmationManagementModel : MVCInstanceModelBase
    {
        private CompanyRegistrationConfirmationManagementInitActionEnum? _initAction;
        private CompanyRegistrationConfirmationManagementPerspectiveEnum? _currentPerspective;

        // Either argument may be null: InitAction then reads Index and CurrentPerspective Default.
        public CompanyRegistrationConfirmationManagementModel(CompanyRegistrationConfirmationManagementInitActionEnum? initAction, CompanyRegistrationConfirmationManagementPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _currentPerspective = initPerspective;
            NodeId = new NodeIdentifier { Name = "CompanyRegistrationConfirmationManagementModel", Owner = this };
            AddChildNode(MatchingResult = new MVCModelValueNodeCollectionBase<CompanyRegistrationConfirmationIndexedSearchQueryResultSetModelValueNode, CompanyRegistrationConfirmationIndexedSearchQueryResultSetModel>());
            AddChildNode(SearchCriteria = new CompanyRegistrationConfirmationIndexedSearchQueryParametersModelValueNode());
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
        }

        public CompanyRegistrationConfirmationManagementInitActionEnum InitAction
        {
            get { return _initAction ?? CompanyRegistrationConfirmationManagementInitActionEnum.Index; }
            set { _initAction = value; }
        }

        public CompanyRegistrationConfirmationManagementPerspectiveEnum CurrentPerspective
        {
            get { return _currentPerspective ?? CompanyRegistrationConfirmationManagementPerspectiveEnum.Default; }
            set { _currentPerspective = value; }
        }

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
