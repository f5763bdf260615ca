// Stand-in for the product's own code: the piece of the company registry configuration bulk action's controller that its
// generator nests in it and no first-commit file holds: the typed tree of the view's elements (down to the elements a piece
// names: the result grid's detail link, CompanyRegistryConfigManagementBulkActionControllerGenerated.ElementInitialization.cs) and
// its actions, whose paths the framework's route node semantic id builder reads.
namespace AlneDex.Mvc.Community.Companies.Controllers
{
    public partial class CompanyRegistryConfigManagementBulkActionController
    {
        // The screen's actions, as the semantic id builder is given them with the tree.
        public class Actions
        {
        }

        // The view: its main table.
        public class CompanyRegistryConfigManagementBulkActionViews
        {
            public MainTable tblMainTable;

            public class MainTable
            {
                public RowMiddle trRowMiddle;
            }

            public class RowMiddle
            {
                public RowMiddleCell1 tdCell1;
            }

            public class RowMiddleCell1
            {
                public Form tblForm;
            }

            public class Form
            {
                public GridRow trGridRow;
            }

            public class GridRow
            {
                public GridRowCell1 tdCell1;
            }

            public class GridRowCell1
            {
                public ResultList grdResultList;
            }

            public class ResultList
            {
                public DetailCol tdDetailCol;
            }

            public class DetailCol
            {
                public Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink lnkDetailColLink;
            }
        }
    }
}
