// Stand-in for the product's own code: the model of the holiday management's bulk action (delete), which its controller and view
// name and no file declares: the holidays' indexed search (criteria, results, paging, folders) and the holidays selected in its
// grid, the members the screen reads.
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class HolidayManagementBulkActionModel : MVCInstanceModelBase
    {
        private HolidayManagementBulkActionInitActionEnum? action;

        private HolidayManagementBulkActionPerspectiveEnum? perspective;

        // A null action reads as Delete, a null perspective as Default.
        public HolidayManagementBulkActionModel(HolidayManagementBulkActionInitActionEnum? initAction, HolidayManagementBulkActionPerspectiveEnum? initPerspective)
        {
            action = initAction;
            perspective = initPerspective;
            NodeId = new NodeIdentifier { Name = "HolidayManagementBulkActionModel", Owner = this };
            AddChildNode(MatchingResult = new HolidayIndexedSearchQueryResultSetModelValueNodeCollectionValueNode());
            AddChildNode(SearchCriteria = new HolidayIndexedSearchQueryParametersModelValueNode());
            AddChildNode(DisplayAdvancedParams = new BooleanValueNode());
            AddChildNode(SearchExecuted = new BooleanValueNode());
            AddChildNode(PageNumber = new Int32ValueNode());
            AddChildNode(StartIndex = new Int32ValueNode());
            AddChildNode(EndIndex = new Int32ValueNode());
            AddChildNode(CurrentPagingStyle = new Int32ValueNode());
            AddChildNode(CustomSearchMode = new BooleanValueNode());
            AddChildNode(SelectedFolder = new FolderModelValueNode());
            AddChildNode(ExtraFolders = new FolderModelValueNodeCollectionValueNode());
            AddChildNode(CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode());
            AddChildNode(CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode());
            AddChildNode(HolidaysSelected = new Int64ValueNodeCollection());
        }

        public HolidayManagementBulkActionInitActionEnum InitAction
        {
            get { return action ?? HolidayManagementBulkActionInitActionEnum.Delete; }
            set { action = value; }
        }

        public HolidayManagementBulkActionPerspectiveEnum CurrentPerspective
        {
            get { return perspective ?? HolidayManagementBulkActionPerspectiveEnum.Default; }
            set { perspective = value; }
        }

        public virtual HolidayIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult { get; protected set; }

        public virtual HolidayIndexedSearchQueryParametersModelValueNode SearchCriteria { get; protected set; }

        public virtual BooleanValueNode DisplayAdvancedParams { get; protected set; }

        public virtual BooleanValueNode SearchExecuted { get; protected set; }

        public virtual Int32ValueNode PageNumber { get; protected set; }

        public virtual Int32ValueNode StartIndex { get; protected set; }

        public virtual Int32ValueNode EndIndex { get; protected set; }

        public virtual Int32ValueNode CurrentPagingStyle { get; protected set; }

        public virtual BooleanValueNode CustomSearchMode { get; protected set; }

        public virtual FolderModelValueNode SelectedFolder { get; protected set; }

        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders { get; protected set; }

        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult { get; protected set; }

        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns { get; protected set; }

        // The ids of the holidays ticked in the grid.
        public virtual Int64ValueNodeCollection HolidaysSelected { get; protected set; }

        // The countries a holiday may be searched by (the country select's options), from the location cache.
        public virtual Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode GetLocationRefDataList()
        {
            return new Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode { Value = AlneDex.ReferenceData.Mvc.Client.Helpers.LocationRefDataCache.Instance.GetAllCountries() };
        }

        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || MatchingResult.IsDirty || SearchCriteria.IsDirty || DisplayAdvancedParams.IsDirty || SearchExecuted.IsDirty
                    || PageNumber.IsDirty || StartIndex.IsDirty || EndIndex.IsDirty || CurrentPagingStyle.IsDirty || CustomSearchMode.IsDirty
                    || SelectedFolder.IsDirty || ExtraFolders.IsDirty || CustomQueryResult.IsDirty
                    || CustomQueryColumns.IsDirty || HolidaysSelected.IsDirty;
            }
        }
    }
}
