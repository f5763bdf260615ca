using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Culture;
using Fenlalio.CommonLibrary.Common.Extension;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using static AlneDex.Mvc.Marketplace.App.Models.AcquisitionRelatedProceduresModel;

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    public partial class AnnualPurchasingPlanEditController : AnnualPurchasingPlanEditControllerGenerated
    {
        /// <summary>
        /// Editing is blocked once the acquisition has at least one related procedure. Match is by
        /// string, so acqUI.ToString() must equal AcquisitionUniqueIdentifier exactly. A null or
        /// empty related procedures list, or no matching row, leaves editing enabled.
        /// </summary>
        protected override bool AcquisitionEditEnabled(object acqUI)
        {
            //If any of Related Procedures element is published, above will not be null...
            if (Model.ListRelatedProcedures != null && Model.ListRelatedProcedures.HasValue &&
                Model.ListRelatedProcedures.Value.ChildNodes.FirstOrDefault(p => p.Value.AcquisitionUniqueIdentifier == acqUI.ToString() && p.Value.RelatedProcedures != null
                && p.Value.RelatedProcedures.HasValue && p.Value.RelatedProcedures.Value.ChildNodesCount > 0) != null)
                return false;

            // No related procedure was found for this acquisition, so it can still be edited.
            return true;
        }

        #region Private Properties

        /// <summary>
        /// Controller, support and action names used to open the pop-up that adds an acquisition.
        /// </summary>
        private string acquisitionsSupportControllerName = "AddAcquisitionSupport";
        private string acquisitionsSupportName = "AddAcquisition";
        private string acquisitionsActionName = "CreateACQ";

        /// <summary>
        /// Controller, support and action names used to open the pop-up that adds a need.
        /// </summary>
        private string needsSupportControllerName = "AddNeedSupport";
        private string needsSupportName = "AddNeed";
        private string needsActionName = "CreateNeed";

        //Pop-up heights.
        private int acquisitionsPopUpHeight = 650;
        private int needsPopUpHeight = 650;

        /// <summary>
        /// Size limits for the data source and the grid.
        /// </summary>
        private int maximumDataSourceSize = 10;
        private int maximumGridSize = 5;

        #endregion

        #region Public Properties

        /// <summary>
        /// Grid remove type
        /// </summary>
        public enum RemoveItemType
        {
            /// <summary>
            /// The explicit values start at 1, so the default value 0 matches neither kind of row.
            /// </summary>
            Acquisition = 1, //Remove operation for a Acquisition. Associated with the button on the right from each Acquisition row.
            Need = 2 //Remove operation for a Need. Associated with the button on the right from each Need row.
        }

        #endregion
    }
}
