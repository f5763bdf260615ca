// Stand-in for the product's own code: the model of the holiday management's bulk action (delete), which its controller and view
// name and no file declares: the holidays' indexed search and the holidays selected in its grid, the members the screen reads.
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class HolidayManagementBulkActionModel : TenderingBulkActionSearchModel<HolidayIndexedSearchQueryResultSetModelValueNodeCollectionValueNode, HolidayIndexedSearchQueryParametersModelValueNode>
    {
        private HolidayManagementBulkActionInitActionEnum? action;

        private HolidayManagementBulkActionPerspectiveEnum? perspective;

        // A null action reads as Delete, a null perspective as Default.
        public HolidayManagementBulkActionModel(HolidayManagementBulkActionInitActionEnum? initAction, HolidayManagementBulkActionPerspectiveEnum? initPerspective)
            : base("HolidayManagementBulkActionModel")
        {
            action = initAction;
            perspective = initPerspective;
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

        // The ids of the holidays ticked in the grid.
        public virtual Int64ValueNodeCollection HolidaysSelected => SelectedIds;

        // The countries a holiday may be searched by (the country select's options), from the location cache.
        public virtual Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode GetLocationRefDataList()
        {
            return new Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode { Value = AlneDex.ReferenceData.Mvc.Client.Helpers.LocationRefDataCache.Instance.GetAllCountries() };
        }
    }
}
