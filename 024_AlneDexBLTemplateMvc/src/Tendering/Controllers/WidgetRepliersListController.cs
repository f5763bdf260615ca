using System;
using System.Linq;
using System.Web.UI;

using Fenlalio.CommonLibrary.MVC;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.ViewElements;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public class WidgetRepliersListController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.WidgetRepliersListControllerGenerated
	{
        protected const string WIDGET_TITLE_FORMAT_CSS = "img_format";
        protected const string WIDGET_TITLE_ICON_CSS = "img_pin-yellow";

        /// <summary>
        /// Initialisation of the widget for format for the list of repliers
        /// </summary>
        public override void InitializeWidgetRepliersListContainerRepliersListElement()
        {
            base.InitializeWidgetRepliersListContainerRepliersListElement();
            // Both classes are joined with a space so the title gets the format style and the pin
            // icon together.
            _divWidgetRepliersListContainerSumRepliersList.WidgetTitleCssClass = WIDGET_TITLE_FORMAT_CSS + " " + WIDGET_TITLE_ICON_CSS;
        }

        /// <summary>
        /// Custom Logic for specific validations after the elements from the widget are filled with data
        /// </summary>
        public override void OnAfterInitializeElements()
        {
            //the see more option is hidden when the widget has no replies
            if (!Model.CurrentBiddersRepliesList.HasValue
                || (Model.CurrentBiddersRepliesList.HasValue && !Model.CurrentBiddersRepliesList.Value.BiddersRepliesList.HasValue)
                || (Model.CurrentBiddersRepliesList.HasValue && Model.CurrentBiddersRepliesList.Count() == 0))
            {
                _divWidgetRepliersListContainerSumRepliersList.SeeMore.IsVisible = new BooleanValueWrapper(false);
            }
        }

        /// <summary>
        /// Used to refresh the widget for the list of repliers
        /// </summary>
        /// <param name="contractNoticeUniqueIdentifier">represents the unique identifier of the ContractNotice entity</param>
        public void RefreshWidget(String contractNoticeUniqueIdentifier)
        {
            // The model must be filled before the elements are initialised, since the elements
            // take their data from it.
            CallInitTransactionToFillModel(contractNoticeUniqueIdentifier);
            
            // Clearing the cached element fields forces
            // InitializeWidgetRepliersListContainerElement to rebuild them from the newly filled
            // model; without this the render would reuse elements built from the previous notice's
            // replies.
            _divWidgetRepliersListContainer = null;
            _divWidgetRepliersListContainerSumRepliersList = null;
            _divWidgetRepliersListContainerSumRepliersListDivPadding = null;
            _divNoReplies = null;
            _spnNoRepliesSpanGen = null; 
            _divWidgetRepliersListContainerSumRepliersListDivPaddingTblBiddersList = null;
            _divWidgetRepliersListContainerSumRepliersListDivPaddingTblBiddersListRptBiddersList = null;
            
            InitializeWidgetRepliersListContainerElement();
            // The see more rule must run again after the rebuild, because the new element tree
            // starts with the link in its default visibility.
            OnAfterInitializeElements();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // Only the outer container is rendered; it holds all the other elements cleared
                // above.
                _divWidgetRepliersListContainer.Render(writer);
            }
        }

        /// <summary>
        /// Calls the InitWidgetRepliersListModel operation from the tendering service to retrive the model
        /// </summary>
        /// <param name="contractNoticeUniqueIdentifier">represents the unique identifier of the ContractNotice entity</param>
        private void CallInitTransactionToFillModel(String contractNoticeUniqueIdentifier)
        {
            // When AvoidCallingInitTransaction is set, the model is left as it is and the widget
            // is redrawn from its current contents.
            if (!AvoidCallingInitTransaction)
            {
                InitWidgetRepliersListModelResponseMessage response = null;

                // The model's list is replaced with a fresh empty one before the service call, so
                // replies from an earlier notice do not remain if the call returns nothing for
                // this one.
                Model.CurrentBiddersRepliesList.Value = new ProcedureBiddersRepliesListModel();
                Model.CurrentBiddersRepliesList.Value.BiddersRepliesList.Value = new NodeBase<ProcedureBiddersRepliesListItemModelValueNode>();

                using (TenderingServiceClient service = new TenderingServiceClient())
                {
                    InitWidgetRepliersListModelRequestMessage request = new InitWidgetRepliersListModelRequestMessage(CurrentUserContext);
                    request.ContractNoticeUniqueIdentifier = contractNoticeUniqueIdentifier;


                    response = service.InitWidgetRepliersListModel(request);
                }
                FillModel(response);
            }
        }
    }
}
