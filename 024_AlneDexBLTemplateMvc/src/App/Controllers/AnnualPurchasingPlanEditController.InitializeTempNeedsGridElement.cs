/*
 * Extends the generated edit controller's view setup for the temporary needs grid and for a
 * toolbar back link. When the model asks for a new needs search, the grid setup clears the search
 * state and runs the search before the base initialization. It then restyles nine header columns,
 * switches to numeric paging and restores the page stored in the model. For an Active plan outside
 * administrator mode, it also attaches a select-all checkbox to the check column header, wired to
 * an AJAX action. The back link override copies a sentence code from the form's back link onto the
 * toolbar placeholder link.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    using AlneDex.Mvc.Marketplace.App.Models;
    using AlneDex.Services.Marketplace.Contracts.App;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    public partial class AnnualPurchasingPlanEditController : AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AnnualPurchasingPlanEditControllerGenerated
    {
        public override void InitializeTempNeedsGridElement()
        {
            // A pending search request is consumed here. The flag is cleared so later
            // initializations skip the search until it is set again, and the page resets to 0 so
            // results open on the first page. The search runs before the base initialization.
            if (Model.ExecuteNeedsSearch.Value == true)
            {
                Model.NeedsMaintainPreviousValues.Value = false;
                Model.ExecuteNeedsSearch.Value = false;
                Model.NeedsPageNumber.Value = 0;
                PerformNeedsSearch();
            }
            // Column styling and paging come after the base initialization so they act on the grid
            // state it has set up.
            base.InitializeTempNeedsGridElement();
            resizeNeedsColumns();
            _grdTempNeedsGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Numeric);
            // The model's page is restored only when both a stored page and an active paginator
            // exist, and the page size is fixed at maximumGridSize.
            if (Model.NeedsPageNumber.HasValue && _grdTempNeedsGrid.ActivePaginator != null)
            {
                _grdTempNeedsGrid.ActivePaginator.CurrentPage = Model.NeedsPageNumber.Value.Value;
                _grdTempNeedsGrid.ActivePaginator.PageSize = maximumGridSize;
            }

            MVCViewGridHeaderColumn nHead;
            MVCViewCheckBox needChk;

            // Each level of the nullable wrappers is checked before the plan's state is read. The
            // select-all header checkbox is added only for an Active plan when the user is not in
            // administrator mode.
            if (Model.CurrentAnnualPurchasingPlan != null
                && Model.CurrentAnnualPurchasingPlan.HasValue
                && Model.CurrentAnnualPurchasingPlan.Value != null
                && Model.CurrentAnnualPurchasingPlan.Value.BaseState != null
                && Model.CurrentAnnualPurchasingPlan.Value.BaseState.HasValue
                && Model.CurrentAnnualPurchasingPlan.Value.BaseState.Value != null
                && Model.CurrentAnnualPurchasingPlan.Value.BaseState.Value.Value == AppStateDataContract.Active
                && !CurrentUserContext.InAnAdministratorMode)
            {
                nHead = _grdTempNeedsGrid.HeaderColumns.Find(itemHeaderCol => itemHeaderCol.Id == "grdTempNeedsGrid_thGridNeedCheckColumn");
                // IsChecked is true only when SelectAllNeed has a value whose inner nullable bool
                // is true. An outer value holding null gives GetValueOrDefault false, so the box
                // starts unchecked.
                needChk = new MVCViewCheckBox(null)
                {
                    Controller = this,
                    Name = "grdTempNeedsGrid_thGridNeedCheckColumn_chkCheckHeader",
                    Id = "grdTempNeedsGrid_thGridNeedCheckColumn_chkCheckHeader",
                    IsChecked = Model.SelectAllNeed.HasValue ? Model.SelectAllNeed.Value.GetValueOrDefault() && Model.SelectAllNeed.Value.HasValue : false
                };
                var chkNeed = needChk;
                // A click sends an AJAX GET to App/AnnualPurchasingPlanEdit/SelectedAllNeeds with
                // the form blocked. It passes the checkbox's value as the URI-encoded argument
                // Value, with the element supplied through a lambda that returns chkNeed.
                chkNeed.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = "App",
                    ControllerName = "AnnualPurchasingPlanEdit",
                    ActionName = "SelectedAllNeeds",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument{
                            Name = "Value",
                        Value = new MVCViewFormElementArgumentValue{
                        Element = ()=>chkNeed,
                        AddEncodeUri =true}}})
                });

                // The action key matches the trigger's controller and action names, which ties the
                // checkbox to the SelectedAllNeeds service action.
                GetServiceActionConfiguration(new[]
                    {
                        "AnnualPurchasingPlanEdit.SelectedAllNeeds"
                    }, chkNeed);
                // The finished checkbox is placed in the check column header found by Id above.
                nHead.CheckBox = chkNeed;
            }
        }

        /// <summary>
        /// Gives nine header columns, each looked up by a fixed Id, the shared classes
        /// WrapTextNormal and AcqPadding. Columns whose width is set in pixels also get an inline
        /// min-width marked !important. For example, a 40px width yields style
        /// min-width:40px!important, while an empty or percentage width adds no style.
        /// </summary>
        private void resizeNeedsColumns()
        {
            MVCViewGridHeaderColumn chkCol = _grdTempNeedsGrid.HeaderColumns.Where(col => col.Id == "grdTempNeedsGrid_thGridNeedCheckColumn").FirstOrDefault();
            if (!chkCol.Width.IsEmpty && chkCol.Width.Type == UnitType.Pixel)
            {
                // Width.Value is only the numeric part of the Unit, which is why the pixel check
                // comes first: only then is appending px correct.
                chkCol.Attributes.Add("style", "min-width:" + chkCol.Width.Value + "px!important");
            }
            chkCol.CssClass = "WrapTextNormal AcqPadding";

            MVCViewGridHeaderColumn semaphoreCol = _grdTempNeedsGrid.HeaderColumns.Where(col => col.Id == "grdTempNeedsGrid_thGridNeedSemaphoreColumn").FirstOrDefault();
            if (!semaphoreCol.Width.IsEmpty && semaphoreCol.Width.Type == UnitType.Pixel)
            {
                semaphoreCol.Attributes.Add("style", "min-width:" + semaphoreCol.Width.Value + "px!important");
            }
            semaphoreCol.CssClass = "WrapTextNormal AcqPadding";

            MVCViewGridHeaderColumn categoriesCol = _grdTempNeedsGrid.HeaderColumns.Where(col => col.Id == "grdTempNeedsGrid_thGridNeedCategoriesColumn").FirstOrDefault();
            if (!categoriesCol.Width.IsEmpty && categoriesCol.Width.Type == UnitType.Pixel)
            {
                categoriesCol.Attributes.Add("style", "min-width:" + categoriesCol.Width.Value + "px!important");
            }
            categoriesCol.CssClass = "WrapTextNormal AcqPadding";

            MVCViewGridHeaderColumn descrCol = _grdTempNeedsGrid.HeaderColumns.Where(col => col.Id == "grdTempNeedsGrid_thGridNeedDescriptionColumn").FirstOrDefault();
            if (!descrCol.Width.IsEmpty && descrCol.Width.Type == UnitType.Pixel)
            {
                descrCol.Attributes.Add("style", "min-width:" + descrCol.Width.Value + "px!important");
            }
            // This class string starts with a space, but it names the same two classes as the
            // other columns.
            descrCol.CssClass = " WrapTextNormal AcqPadding";

            MVCViewGridHeaderColumn respCol = _grdTempNeedsGrid.HeaderColumns.Where(col => col.Id == "grdTempNeedsGrid_thGridNeedResponsableContactsColumn").FirstOrDefault();
            if (!respCol.Width.IsEmpty && respCol.Width.Type == UnitType.Pixel)
            {
                respCol.Attributes.Add("style", "min-width:" + respCol.Width.Value + "px!important");
            }
            respCol.CssClass = "WrapTextNormal AcqPadding";

            MVCViewGridHeaderColumn mpCol = _grdTempNeedsGrid.HeaderColumns.Where(col => col.Id == "grdTempNeedsGrid_thGridNeedComplyWithMinimalPurchaseColumn").FirstOrDefault();
            if (!mpCol.Width.IsEmpty && mpCol.Width.Type == UnitType.Pixel)
            {
                mpCol.Attributes.Add("style", "min-width:" + mpCol.Width.Value + "px!important");
            }
            mpCol.CssClass = "WrapTextNormal AcqPadding";

            MVCViewGridHeaderColumn notRelItemCol = _grdTempNeedsGrid.HeaderColumns.Where(col => col.Id == "grdTempNeedsGrid_thGridNeedHasItemsNotRelatedColumn").FirstOrDefault();
            if (!notRelItemCol.Width.IsEmpty && notRelItemCol.Width.Type == UnitType.Pixel)
            {
                notRelItemCol.Attributes.Add("style", "min-width:" + notRelItemCol.Width.Value + "px!important");
            }
            notRelItemCol.CssClass = "WrapTextNormal AcqPadding";

            MVCViewGridHeaderColumn tndsSMECol = _grdTempNeedsGrid.HeaderColumns.Where(col => col.Id == "grdTempNeedsGrid_thGridNeedTenderAssociatedToSMEsColumn").FirstOrDefault();
            if (!tndsSMECol.Width.IsEmpty && tndsSMECol.Width.Type == UnitType.Pixel)
            {
                tndsSMECol.Attributes.Add("style", "min-width:" + tndsSMECol.Width.Value + "px!important");
            }
            tndsSMECol.CssClass = "WrapTextNormal AcqPadding";

            MVCViewGridHeaderColumn lotsSMECol = _grdTempNeedsGrid.HeaderColumns.Where(col => col.Id == "grdTempNeedsGrid_thGridNeedLotsAssociatedToSMEsColumn").FirstOrDefault();
            if (!lotsSMECol.Width.IsEmpty && lotsSMECol.Width.Type == UnitType.Pixel)
            {
                lotsSMECol.Attributes.Add("style", "min-width:" + lotsSMECol.Width.Value + "px!important");
            }
            lotsSMECol.CssClass = "WrapTextNormal AcqPadding";

        }

        /// <summary>
        /// Runs the base setup first. Then, when the form's back link exists, it copies that link's
        /// SentenceCode into the data-sentencecode attribute of the toolbar placeholder's back
        /// link.
        /// </summary>
        public override void InitializeToolBarPlaceHolderBackElement()
        {
            base.InitializeToolBarPlaceHolderBackElement();
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack != null)
            {
                _tbToolBarPlaceHolderLnkBack.Attributes["data-sentencecode"] = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.SentenceCode;
            }
        }
    }
}
