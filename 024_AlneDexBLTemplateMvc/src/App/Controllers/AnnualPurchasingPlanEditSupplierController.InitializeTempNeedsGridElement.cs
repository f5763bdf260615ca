/*
 * Customizes the generated setup of view elements for a supplier's annual purchasing plan edit
 * screen. The needs grid may be refreshed by a search before the base class builds it; afterwards
 * its header columns are restyled and its paging is restored from the model. The previous-versions
 * step is shown or hidden from Model.HidePreviousVersions, and for a new plan its click is
 * rerouted to a warning action. Further overrides replace a modal title and a state label with
 * translated sentences, and build the HTML or text shown for categories and procedure type in grid
 * cells.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Classes;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Community.App.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Archive.Azure.Storage;
using AlneDex.Mvc.Marketplace.Helpers;
using System.Collections.Generic;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Utils;


namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    public partial class AnnualPurchasingPlanEditSupplierController : AnnualPurchasingPlanEditSupplierControllerGenerated
    {
        public override void InitializeTempNeedsGridElement()
        {
            // The search runs before base.InitializeTempNeedsGridElement so the grid is built from
            // fresh results. Resetting the page number to 0 makes it open on the first page.
            if (executeNeedsSearch)
            {
                // Cleared before PerformNeedsSearch, so anything that reads this flag during the
                // search sees false.
                needsMaintainPreviousValues = false;

                Model.NeedsPageNumber.Value = 0;
                PerformNeedsSearch();
            }

            // The base call creates _grdTempNeedsGrid, which the column restyling and paging steps
            // below rely on.
            base.InitializeTempNeedsGridElement();

            resizeNeedsColumns();

            _grdTempNeedsGrid.SetCurrentPagingStyle(PaginatorStyleType.PostItOnGrid);

            // The page is restored only when the model holds a page number and the grid has a
            // paginator. After a fresh search that page is 0. The page size comes from
            // maximumGridSize, which is 5.
            if (Model.NeedsPageNumber.HasValue && _grdTempNeedsGrid.ActivePaginator != null)
            {
                _grdTempNeedsGrid.ActivePaginator.CurrentPage = Model.NeedsPageNumber.Value.Value;
                _grdTempNeedsGrid.ActivePaginator.PageSize = maximumGridSize;
            }

        }

        /// <summary>
        /// For each of five fixed header column ids, a width given in pixels becomes an inline
        /// minimum width, so 120px yields "min-width:120px!important". The CSS class is then set,
        /// replacing any earlier class. Each id is expected among HeaderColumns, since the result
        /// of FirstOrDefault is used without a null check.
        /// </summary>
        private void resizeNeedsColumns()
        {
            MVCViewGridHeaderColumn columnFilter;

            columnFilter = _grdTempNeedsGrid.HeaderColumns.Where(col => col.Id == "grdTempNeedsGrid_thGridNeedCategoriesColumn").FirstOrDefault();
            if (columnFilter.Width.IsEmpty == false && columnFilter.Width.Type == System.Web.UI.WebControls.UnitType.Pixel) columnFilter.Attributes.Add("style", "min-width:" + columnFilter.Width.Value + "px!important");
            columnFilter.CssClass = "WrapTextNormal AcqPadding";

            columnFilter = _grdTempNeedsGrid.HeaderColumns.Where(col => col.Id == "grdTempNeedsGrid_thGridNeedDescriptionColumn").FirstOrDefault();
            if (columnFilter.Width.IsEmpty == false && columnFilter.Width.Type == System.Web.UI.WebControls.UnitType.Pixel) columnFilter.Attributes.Add("style", "min-width:" + columnFilter.Width.Value + "px!important");
            columnFilter.CssClass = " WrapTextNormal AcqPadding";

            columnFilter = _grdTempNeedsGrid.HeaderColumns.Where(col => col.Id == "grdTempNeedsGrid_thGridNeedResponsableContactsColumn").FirstOrDefault();
            if (columnFilter.Width.IsEmpty == false && columnFilter.Width.Type == System.Web.UI.WebControls.UnitType.Pixel) columnFilter.Attributes.Add("style", "min-width:" + columnFilter.Width.Value + "px!important");
            columnFilter.CssClass = "WrapTextNormal AcqPadding";

            columnFilter = _grdTempNeedsGrid.HeaderColumns.Where(col => col.Id == "grdTempNeedsGrid_thGridNeedComplyWithMinimalPurchaseColumn").FirstOrDefault();
            if (columnFilter.Width.IsEmpty == false && columnFilter.Width.Type == System.Web.UI.WebControls.UnitType.Pixel) columnFilter.Attributes.Add("style", "min-width:" + columnFilter.Width.Value + "px!important");
            columnFilter.CssClass = "WrapTextNormal AcqPadding";

            columnFilter = _grdTempNeedsGrid.HeaderColumns.Where(col => col.Id == "grdTempNeedsGrid_thGridNeedHasItemsNotRelatedColumn").FirstOrDefault();
            if (columnFilter.Width.IsEmpty == false && columnFilter.Width.Type == System.Web.UI.WebControls.UnitType.Pixel) columnFilter.Attributes.Add("style", "min-width:" + columnFilter.Width.Value + "px!important");
            columnFilter.CssClass = "WrapTextNormal AcqPadding";
        }

        public override void OnAfterInitializeElements()
        {
            // Runs after the base has initialized all elements, so the step element already exists
            // when it is hidden again here.
            base.OnAfterInitializeElements();

            // The null check comes first because the flag is a nullable bool; null counts as not
            // hiding.
            if (Model.HidePreviousVersions.Value != null && Model.HidePreviousVersions.Value.Value)
            {
                InitializePreviousVersionsStepElement();
                _stpPreviousVersionsStep.IsVisible = new DelegateValueWrapper<bool?>(() => false);
            }

        }

        /// <summary>
        /// Visibility is given as a delegate wrapper, so the constant is returned whenever the
        /// element asks for it.
        /// </summary>
        public override void InitializePreviousVersionsStepElement()
        {
            base.InitializePreviousVersionsStepElement();

            if (Model.HidePreviousVersions.Value != null && Model.HidePreviousVersions.Value.Value)
            {
                _stpPreviousVersionsStep.IsVisible = new DelegateValueWrapper<bool?>(() => false);

                // For a plan that is still new, the first click trigger set up by the base is
                // swapped for an AJAX call to WarningMessageAction that blocks the form. First
                // requires OnClick to hold at least one trigger.
                if (Model.CurrentAnnualPurchasingPlan.Value.IsNew)
                {
                    _stpPreviousVersionsStep.OnClick.Remove(_stpPreviousVersionsStep.OnClick.First());
                    var callActTrigger = new MVCViewElementCallActionTrigger()
                    {
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        ActionName = "WarningMessageAction",
                        UseAjax = true,
                        BlockForm = true
                    };

                    _stpPreviousVersionsStep.OnClick.Add(callActTrigger);
                }

            }
            else
                _stpPreviousVersionsStep.IsVisible = new DelegateValueWrapper<bool?>(() => true);
        }

        public override void InitializeTypeElement()
        {
            base.InitializeTypeElement();

            // The cast expects the first click trigger of the type link to be an open-modal
            // trigger. Its title is translated, with the sentence's default value as fallback.
            var openTrigger = (MVCViewElementOpenNewModalSupportViewTrigger)_lnkType.OnClick.First();
            openTrigger.Title = TranslatorManager.GetSentenceValue(AnnualPurchasingPlanMessages.SelectProcedureType.ScreenCode, SentenceType.DPQ.GetDataContract(), AnnualPurchasingPlanMessages.SelectProcedureType.DefaultValue.Value);
        }

        public override void InitializePostItPAAStateElement()
        {
            base.InitializePostItPAAStateElement();

            // The specific "Published" sentence, in the current user's language, is used only when
            // a plan is loaded, it has no state label, and its State equals "Published".
            if (Model.CurrentAnnualPurchasingPlan.HasValue && !Model.CurrentAnnualPurchasingPlan.Value.StateLabel.HasValue && Model.CurrentAnnualPurchasingPlan.Value.State.Value == "Published")
            {
                _spnPostItPAAState.Text = new StringValueWrapper(TranslatorManager.GetSpecificSentenceValue("ProcedureProfile_CCE-13-Annual_Purchasing_Plan_APP_State_Published", this.CurrentUserContext.GetLanguageCode(), SentenceType.PPP.GetDataContract(), null));
            }               
        }

        #region Properties

        /// <summary>
        /// Of these settings, the shown code reads maximumGridSize as the needs grid page size and
        /// executeNeedsSearch as the gate for the pre-build search.
        /// </summary>
        bool executeAcquisitionsSearch = true;
        int maximumDataSourceSize = 10;
        int maximumGridSize = 5;
        bool executeNeedsSearch = true;

        #endregion

        /// <summary>
        /// parameter0 must be a needs result row node. All spaces are stripped and each ';' becomes
        /// a line break between nowrap spans, so "A; B" becomes a span holding A, a break, then a
        /// span holding B. Spaces inside a name are lost too, so "Office Supplies" becomes
        /// "OfficeSupplies". A row without categories yields an empty string.
        /// </summary>
        protected override string GetNeedsCategories(object parameter0)
        {
            string valuesToReturn = string.Empty;
            AlneDex.Mvc.Community.App.Models.NeedsSupplierSearchQueryResultSetModelValueNode model = (AlneDex.Mvc.Community.App.Models.NeedsSupplierSearchQueryResultSetModelValueNode)parameter0;

            if (model.Value.Categories.HasValue)
            {
                valuesToReturn = @"<span style='white-space:nowrap'>" + model.Value.Categories.Value.Replace(" ", "").Replace(";", @"</span></br><span style='white-space:nowrap'>") + @"</span>";

            }

            return valuesToReturn;
        }

        /// <summary>
        /// Same formatting as GetNeedsCategories, applied to an acquisitions result row node.
        /// </summary>
        protected override string GetAcquisitionsCategories(object parameter0)
        {
            string valuesToReturn = string.Empty;
            AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode model = (AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode)parameter0;

            if (model.Value.Categories.HasValue)
            {
                valuesToReturn = @"<span style='white-space:nowrap'>" + model.Value.Categories.Value.Replace(" ", "").Replace(";", @"</span></br><span style='white-space:nowrap'>") + @"</span>";

            }

            return valuesToReturn;
        }

        /// <summary>
        /// Precedence: a true SeleccionAbreviadaAcuerdoMarco flag gives its fixed sentence.
        /// Otherwise a PPCUniqueName gives the translated profile label, with PPCName as fallback.
        /// A null or unset flag counts as false, and with neither value the cell shows "-".
        /// </summary>
        protected override string GetProcedureType(object parameter0)
        {
            string valueToReturn = "-";
            AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode model = (AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode)parameter0;

            if (model.Value.SeleccionAbreviadaAcuerdoMarco != null && model.Value.SeleccionAbreviadaAcuerdoMarco.HasValue && model.Value.SeleccionAbreviadaAcuerdoMarco.Value.HasValue && model.Value.SeleccionAbreviadaAcuerdoMarco.Value.Value)
            {
                valueToReturn = MarketplaceSentences.AnnualPurchasingPlanMessages.SeleccionAbreviadaAcuerdoMarco.Value;
            }
            else if (model.Value.PPCUniqueName.HasValue)
            {
                valueToReturn = TranslatorManager.GetSentenceValue(ProcedureProfileCodeMapping.GetPpcLabelSentenceCodeByPpcCode(model.Value.PPCUniqueName.Value), SentenceType.PPP.GetDataContract(), model.Value.PPCName.Value);

                // A subtype is appended after the label, so a label "Open" with subtype "Lot 1"
                // gives "Open - Lot 1".
                if (model.Value.SubProcedureTypeName != null && model.Value.SubProcedureTypeName.HasValue)
                {
                    valueToReturn += " - " + model.Value.SubProcedureTypeName.Value;
                }
            }

            return valueToReturn;
        }
    }
}
