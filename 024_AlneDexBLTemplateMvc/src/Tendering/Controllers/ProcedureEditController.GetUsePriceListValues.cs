using Fenlalio.CommonLibrary.MvcLib.Container;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Builder;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.CommonBusiness.Contracts.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.Common;
using System.Data;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.jQuery;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Arguments;
using System.Web.UI;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.Mvc.Marketplace.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Controller class for Edit Procedure Request page
    /// </summary>
    public partial class ProcedureEditController : Generated.ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {

        

        /// <summary>
        /// Returns true if client wants to see "Use price list" checkbox
        /// </summary>
        /// <returns></returns>
        public bool GetUsePriceListValues()
        {
            // Any missing link defaults to showing the checkbox: no current step, no property
            // named "Model_CurrentRequest_UsePriceListValues", or a visibility flag with no value.
            // The explicit Where(...) == null test never fires, because Where returns an empty
            // sequence rather than null.
            if (Model.CurrentRequestStep == null || !Model.CurrentRequestStep.HasValue
            || Model.CurrentRequestStep.Value.Properties.Value.Where(o => o.Value.Name.Value.Equals("Model_CurrentRequest_UsePriceListValues")) == null
            || Model.CurrentRequestStep.Value.Properties.Value.Where(o => o.Value.Name.Value.Equals("Model_CurrentRequest_UsePriceListValues")).FirstOrDefault() == null
            || !Model.CurrentRequestStep.Value.Properties.Value.Where(o => o.Value.Name.Value.Equals("Model_CurrentRequest_UsePriceListValues")).FirstOrDefault().HasValue
            || !Model.CurrentRequestStep.Value.Properties.Value.Where(o => o.Value.Name.Value.Equals("Model_CurrentRequest_UsePriceListValues")).FirstOrDefault().Value.Visible.HasValue
            || !Model.CurrentRequestStep.Value.Properties.Value.Where(o => o.Value.Name.Value.Equals("Model_CurrentRequest_UsePriceListValues")).FirstOrDefault().Value.Visible.Value.HasValue)
            {
                return true;
            }

            // Reached only after every link in the chain has been checked, so the repeated lookup
            // cannot hit a null here. Only the first property with this name counts; any later
            // duplicates are ignored.
            return Model.CurrentRequestStep.Value.Properties.Value.Where(o => o.Value.Name.Value.Equals("Model_CurrentRequest_UsePriceListValues")).FirstOrDefault().Value.Visible.Value.Value;
        }

        public override void InitializeBasePriceRowElement()
        {
            base.InitializeBasePriceRowElement();

            // The row is only marked as not displayed, not removed. It stays in the markup, which
            // lets client-side toggles show it again.
            if (!(Model.CurrentRequest.Value.BasePrice.IsVisible))
            {
                _trBasePriceRow.Display = MVCViewElementDisplay.No;
            }
        }

        /// <summary>
        /// When DefineBasePriceChanged reaches server, it should refresh Lots to adjust using of price list and several similar actions
        /// </summary>
        /// <returns></returns>
        protected override ActionResult OnDefineBasePriceChangedInternal()
        {
            // A missing checkbox value counts as unchecked.
            bool defineBasePriceChecked = Model.CurrentRequest.Value.DefineBasePrice.GetValueOrDefault();

            if (GetUsePriceListValues())
            {
                // Rendering happens only when the row is still null. If it was already built in
                // this request, it is left as is and only the client script below toggles it.
                if (defineBasePriceChecked && _trUsePriceListValuesRow == null)
                {
                    //Define base price is checked but lots are not refreshed after page refresh so trUsePriceListVales row is null and we need to initialize it
                    InitializeUsePriceListValuesRowElement();

                    // Nothing is returned from the render, so the row markup reaches the response
                    // only through the writer from CreateHtmlTextWriter. The using block disposes
                    // that writer before the JavaScript actions are queued.
                    using (HtmlTextWriter textWriter = CreateHtmlTextWriter())
                    {
                        _trUsePriceListValuesRow.Render(textWriter);
                    }
                }
            }

            //default action
            string trRowsIdSelector = "#trBasePriceRow,#trBasePriceWithVATRow,#trUsePriceListValuesRow";

            var jsAct = ProcedureRequestHelper.GetDefinePriceChangedMethodItem(defineBasePriceChecked, trRowsIdSelector);
            // Turned off so this AJAX response carries only the row markup and the queued script
            // actions, without the page's common AJAX elements.
            RenderCommonAjaxElements = false;
            AddJavaScriptActionItem(jsAct);
            // Runs after the row-toggle script is queued, so the lot base price update follows the
            // visibility change in the same response.
            ToggleLotsBasePrice();
            return new EmptyResult();
        }

        /// <summary>
        /// Event that fires when UsePriceListValues value changes. Lot's base price need to be recalculated to calculate discount correctly
        /// </summary>
        /// <returns></returns>
        protected override ActionResult OnUsePriceListValuesChangedInternal()
        {
            // Nothing is recalculated on the server for this change; the response is always empty.
            return new EmptyResult();
        }

        /// <summary>
        /// Handles a common case, for example when we add a new value on the price list that will fall into the lot's price boundaries,
        /// it immediately makes it visible and refreshes data... if we refresh data from the price list, it will break the normal update of
        /// the procedure request. To fix that we will update the request's base price after ajax post to make sure that it was updated.  
        /// </summary>
        private void FixRequestBasePriceAfterPriceBoundariesElementChange()
        {
            MVCViewFlatTreeData lotsFlatTreeData = base.GetElementData<MVCViewFlatTreeData>(LOTS_TREE_DATA_KEY);
            // With no lot rows, no client call is queued at all, rather than a call with an empty
            // id list.
            if (lotsFlatTreeData != null && lotsFlatTreeData.TreeData != null && lotsFlatTreeData.TreeData.AllChildRows != null &&
                lotsFlatTreeData.TreeData.AllChildRows.Count() > 0)
            {
                List<string> rowIds = new List<string>();
                foreach (var row in lotsFlatTreeData.TreeData.AllChildRows)
                {
                    // A row whose tag is not a LotModel gives null here, and the next line reads
                    // its Identifier without a null check.
                    LotModel lotModel = row.RowCreator.GetTag() as LotModel;
                    string lotKey = LotModel.GetLotKey(lotModel.Identifier);
                    if (!string.IsNullOrEmpty(lotKey))
                    {
                        // Dots become underscores, so a lot key like "1.2" gives the row id "1_2".
                        rowIds.Add(lotKey.Replace('.', '_'));
                    }
                }
                // Produces a JavaScript array literal, e.g. ids "1_1" and "1_2" give
                // ['1_1','1_2']. The ids are put between single quotes as they are, with no
                // escaping.
                string trIdArguments = string.Format("['{0}']", string.Join("','", rowIds));
                MVCViewArgument argument = new MVCViewArgument()
                {
                     Value = new JavaScriptArgumentValue(){Value = trIdArguments},
                };
                var method = new ExecuteStaticMethodItem()
                {
                    MethodName = "UpdateLotsBasePricelistFixAction",
                    Arguments = { argument },
                };
                // The object was created just above, so this null check is always true.
                if(method != null) { AddJavaScriptActionItem(method); }
            }
        }

        protected override ActionResult RefreshDeliveryLocationInternal(FormCollection frmData)
        {
            // Posted form values are applied first, so the delivery location section is rebuilt
            // from the user's current input rather than the stored model.
            UpdateValueNodes(frmData);
            using (HtmlTextWriter textWriter = CreateHtmlTextWriter())
            {
                // Initialization has to happen inside the writer scope, just before Render, so the
                // freshly built fieldset is the one that gets written.
                InitializeDeliveryLocationElement();
                _fdsDeliveryLocation.Render(textWriter);
            }
            return new EmptyResult();
        }
    }
}
