/*
 * Backs a widget that lists the suppliers interested in a tender request, fetching them from the
 * tendering service and mapping them into model tree nodes. The model's CurrentPerspective decides
 * which list is shown: Index uses the top-five list and Print uses the full list. RefreshWidget
 * loads the top five and renders the container to an HTML writer. PrintAll switches to Print,
 * loads every supplier and initializes the elements, and PrintPDFCleanup switches back to Index
 * and empties the full list.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using System;

    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.ViewElements;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    using Fenlalio.CommonLibrary.ErrorHandling;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public class WidgetSuppliersInterestedController : WidgetSuppliersInterestedControllerGenerated
    {
        /// <summary>
        /// Asks for positions 1 through 5 in AlphaCrescent order, scoped by the model's PPI and
        /// request identifier, with no supplier filter.
        /// </summary>
        private void RetrieveInterestedSuppliersTop5()
        {   
            var queryParameters = new GetRequestInterestedSuppliersQueryParametersDataContract
            {
                StartIdx = 1,
                EndIdx = 5,
                PPI = this.Model.PPI.Value,
                RequestUniqueIdentifier = this.Model.RequestUniqueIdentifier.Value,
                SupplierFilter = null,
                OrderParam = GetRequestInterestedSuppliersOrderParamDataContract.AlphaCrescent
            };

            var response = RetrieveInterestedSuppliers(queryParameters);
            // The list is reset to an empty node before the response is checked, so a null or
            // empty response leaves an empty list rather than rows from an earlier call.
            this.Model.SuppliersInterestedListTop5.Value = new NodeBase<GetRequestInterestedSuppliersQueryResultSetModelValueNode>();

            if (response != null && response.QueryResult != null && response.QueryResult.Count > 0)
            {
                this.Model.SuppliersInterestedListTop5.Value = TenderingModelsAdapter.Transform(this.Model.SuppliersInterestedListTop5.Value, response.QueryResult);
            }
        }

        /// <summary>
        /// This is the same query as the top-five fetch, but EndIdx is Int64.MaxValue, so the range
        /// has no practical upper bound and every interested supplier comes back.
        /// </summary>
        public void RetrieveAllInterestedSuppliersToPrint()
        {
            var queryParameters = new GetRequestInterestedSuppliersQueryParametersDataContract
            {
                StartIdx = 1,
                EndIdx = Int64.MaxValue,
                PPI = this.Model.PPI.Value,
                RequestUniqueIdentifier = this.Model.RequestUniqueIdentifier.Value,
                SupplierFilter = null,
                OrderParam = GetRequestInterestedSuppliersOrderParamDataContract.AlphaCrescent
            };

            var response = RetrieveInterestedSuppliers(queryParameters);
            this.Model.SuppliersInterestedListAll.Value = new NodeBase<GetRequestInterestedSuppliersQueryResultSetModelValueNode>();

            if (response != null && response.QueryResult != null && response.QueryResult.Count > 0)
            {
                this.Model.SuppliersInterestedListAll.Value = TenderingModelsAdapter.Transform(this.Model.SuppliersInterestedListAll.Value, response.QueryResult);
            }
        }

        public void RefreshWidget(string ppi, string requestUniqueIdentifier)
        {
            // The data is loaded before the container is initialized, so the elements built from
            // the model see the current top five.
            this.RetrieveInterestedSuppliersTop5();

            this.InitializeWidgetSuppliersInterestedContainerElement();

            using (var writer = this.CreateHtmlTextWriter())
            {
                this._divWidgetSuppliersInterestedContainer.Render(writer);
            }
        }

        /// <summary>
        /// The redirect is written as output through the HTML writer, and EmptyResult keeps MVC
        /// from adding a response of its own. An empty company code writes nothing. For example,
        /// code "C1" yields the profile link followed by "?CompanyCode=C1".
        /// </summary>
        protected override System.Web.Mvc.ActionResult RedirectToCompanyProfileInternal()
        {
            if (!String.IsNullOrEmpty(this.RedirectToCompanyProfileCompanyCode))
            {
                string myCompanyProfileLink = GetScreenLink("Directory.CompanyProfiles.DynamicMyCompanyProfile", "ViewProfile");
                string redirectUrl = String.Format("{0}?CompanyCode={1}", myCompanyProfileLink, this.RedirectToCompanyProfileCompanyCode);

                using (var writer = this.CreateHtmlTextWriter())
                {
                    this.WriteRedirectToUrl(writer, redirectUrl, true, true, false);
                }
            }

            return new System.Web.Mvc.EmptyResult();
        }

        public void PrintAll()
        {
            // The perspective must be set before InitializeElements, because
            // InitializeSuppliersInterestedListElement branches on it to pick the full list.
            this.Model.CurrentPerspective = WidgetSuppliersInterestedPerspectiveEnum.Print;
            RetrieveAllInterestedSuppliersToPrint();
            InitializeElements();
        }

        internal void PrintPDFCleanup()
        {
            // Returns the widget to its Index view and drops the printed rows. The top-five list
            // is kept.
            this.Model.CurrentPerspective = WidgetSuppliersInterestedPerspectiveEnum.Index;
            this.Model.SuppliersInterestedListAll.Value.ClearChildNodes();
        }

        public override void InitializeSuppliersInterestedListElement()
        {
            // The display list is cleared first so that repeated initialization does not duplicate
            // rows. Any perspective other than Print or Index leaves it empty.
            this.Model.SuppliersInterestedListToDisplay.Value.ClearChildNodes();

            if (this.Model.CurrentPerspective == WidgetSuppliersInterestedPerspectiveEnum.Print)
            {
                this.Model.SuppliersInterestedListToDisplay.Value.AddChildNodes(this.Model.SuppliersInterestedListAll.Value);
            }
            else if (this.Model.CurrentPerspective == WidgetSuppliersInterestedPerspectiveEnum.Index)
            {
                this.Model.SuppliersInterestedListToDisplay.Value.AddChildNodes(this.Model.SuppliersInterestedListTop5.Value);
            }

            base.InitializeSuppliersInterestedListElement();
        }

        public override void InitializeWidgetSuppliersInterestedContainerSuppliersInterestedElement()
        {
            base.InitializeWidgetSuppliersInterestedContainerSuppliersInterestedElement();
            this._divWidgetSuppliersInterestedContainerSumSuppliersInterested.WidgetTitleCssClass = "img_format img_pin-yellow";
        }

        public override void OnAfterInitializeElements()
        {
            // SeeMore is hidden when the top-five list is missing or has no rows. This checks the
            // top-five list even in the Print perspective.
            if (!this.Model.SuppliersInterestedListTop5.HasValue || this.Model.SuppliersInterestedListTop5.Value.ChildNodesCount == 0)
            {
                this._divWidgetSuppliersInterestedContainerSumSuppliersInterested.SeeMore.IsVisible = BooleanValueWrapper.FALSE;
            }
        }

        /// <summary>
        /// Each call opens a new service client, sends one request carrying the current user
        /// context, and disposes the client when the using block ends. The response is returned
        /// unchanged, and callers check it for null.
        /// </summary>
        internal static GetRequestInterestedSuppliersResponseMessage RetrieveInterestedSuppliers(GetRequestInterestedSuppliersQueryParametersDataContract queryParameters)
        {
            using (var tenderingServiceClient = new TenderingServiceClient())
            {
                var request = new GetRequestInterestedSuppliersRequestMessage(UserContext.CurrentUserContext)
                {
                    QueryParameters = queryParameters
                };

                var response = tenderingServiceClient.GetRequestInterestedSuppliers(request);

                return response;
            }
        }
    }
}
