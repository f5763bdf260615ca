/*
 * Customizes the generated procedure edit controller by overriding its element initializers and
 * its partial-update actions. The location column text is rebuilt from the location reference
 * cache by walking up the parent chain. Each action follows the same order: update Model or call
 * the tendering service, re-run the matching Initialize methods so the element fields reflect the
 * new state, and then render only those elements through CreateHtmlTextWriter. The actions return
 * EmptyResult instead of a view. The BPIN helpers share Model.SelectedBPINItems: the checkbox
 * initializer reads it and UpdateSelectedBPINItemsInternal toggles it.
 */
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Services;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Services;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Community.Common.Models;
    using AlneDex.ReferenceData.Mvc.Client.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Controller for <see cref="ProcedureEditModel"/> that takes control over the generated controller.
    /// </summary>
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        public override MVCViewSpan InitializeLocationElement(MVCViewElement locationColumnColumn, LocationModelValueNode item, int rowIdxAdditionalLocationsGrid)
        {
            // The base span is returned unchanged when no location code is selected or the cache
            // has no entry for the code.
            var span = base.InitializeLocationElement(locationColumnColumn, item, rowIdxAdditionalLocationsGrid);

            if (!string.IsNullOrEmpty(item.Value.SelectedLocationCode.Value))
            {
                LocationRefDataModel location = LocationRefDataCache.Instance.Get(item.Value.SelectedLocationCode.Value);
                if (location != null)
                {
                    // The selected location's own description is always the last segment, even
                    // when it is empty; only ancestor descriptions are checked for emptiness.
                    string locationTxt = location.Description.Value;

                    // Walks up until a ParentLocation or its Value is null, putting each ancestor
                    // in front. For example, Oslo under Norway under Europe gives "Europe > Norway
                    // > Oslo".
                    while (location.ParentLocation != null && location.ParentLocation.Value != null)
                    {
                        location = location.ParentLocation.Value;
                        if (!string.IsNullOrEmpty(location.Description.Value))
                        {
                            locationTxt = $"{location.Description.Value} > {locationTxt}";
                        }
                    }

                    span.Text = new StringValueWrapper(locationTxt);
                }
            }

            return span;
        }

        protected override ActionResult AllowAutomaticExtraTimeChangedInternal(FormCollection frmData)
        {
            // The three extra-time containers are re-initialized before rendering, so the markup
            // reflects the new AllowAutomaticExtraTimeChanged state.
            this.InitializeAuctionDetailsFieldSetExtraTimeInterval_ContainerElement();
            this.InitializeAuctionDetailsFieldSetMaximumBidsInExtraTime_ContainerElement();
            this.InitializeAuctionDetailsFieldSetExtraTimeLastMinutesStartPeriod_ContainerElement();
            using (var writer = CreateHtmlTextWriter())
            {
                // They render in the same order they were initialized, into one writer.
                this._fdsAuctionDetailsFieldSetTblExtraTimeInterval_Container.Render(writer);
                this._fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_Container.Render(writer);
                this._fdsAuctionDetailsFieldSetTblExtraTimeLastMinutesStartPeriod_Container.Render(writer);
            }

            return new EmptyResult();
        }

        protected override ActionResult OnMinimumBidTypeChangedInternal(FormCollection frmData)
        {
            // Nothing is saved or sent when no minimum bid type is set. The action still returns
            // EmptyResult.
            if (Model.MinimumBidType != null && Model.MinimumBidType.Value != null)
            {
                // Stores the posted business item and pricelist line JSON before the service call.
                // Evaluation and lot data are passed as null.
                SaveViewModel(OnMinimumBidTypeChangedViewModelsDataJSONStringBusinessItemValues,
                   OnMinimumBidTypeChangedViewModelsDataJSONPricelistLineValues,
                   JSONEvaluationData: null,
                   JSONLotValues: null);

                using (TenderingSupportServiceClient client = new TenderingSupportServiceClient())
                {
                    var request = new RequestPricelistScreenConfigurationChangeRequestMessage(UserContext.CurrentUserContext)
                    {
                        RequestUniqueIdentifier = Model.CurrentRequest.Value.UniqueIdentifier
                    };

                    // The switch reads the bid type from CurrentEAuctionRequest, not from
                    // Model.MinimumBidType. For any value other than the two cases,
                    // NewScreenConfigurationName stays unset and the default pricelist
                    // configuration name is unchanged, but the request is still sent.
                    switch (Model.CurrentEAuctionRequest.Value.EAuctionMinimumBidType.Value)
                    {
                        case EAuctionRequestMinimumBidTypeDataContract.ValuePerProcent:
                            request.NewScreenConfigurationName = Model.MinimumBidPerPercentageScreenConfigName;
                            Model.DefaultPriceListScreenConfigurationName.Value = Model.MinimumBidPerPercentageScreenConfigName;
                            break;
                        case EAuctionRequestMinimumBidTypeDataContract.ValuePerValue:
                            request.NewScreenConfigurationName = Model.MinimumBidPerValueScreenConfigName;
                            Model.DefaultPriceListScreenConfigurationName.Value = Model.MinimumBidPerValueScreenConfigName;
                            break;
                    }
                    client.RequestPricelistScreenConfigurationChange(request);

                    // The questionnaire is reset before it is re-initialized, so the re-rendered
                    // element picks up the new pricelist screen configuration rather than its
                    // earlier state.
                    this.ResetQuestionnaire();
                    this.InitializeQuestionnaireElement();

                    using (var writer = CreateHtmlTextWriter())
                    {
                        this._incQuestionnaire.Render(writer);
                    }
                }
            }
            return new EmptyResult();
        }

        public override void InitializeExpenseTypeSelectElement()
        {
            base.InitializeExpenseTypeSelectElement();
            // The SIIF option is removed only when editing an existing procedure (UpdateProcedure
            // perspective) and the loaded list actually contains SIIF. Other perspectives keep the
            // full list from the base initializer.
            if (Model.SIIFExpenseTypes != null && (Model.SIIFExpenseTypes.HasValue) && Model.SIIFExpenseTypes.Value.Count() > 0 && Model.SIIFExpenseTypes.Contains(ExpenseTypeEnumDataContract.SIIF) && Model.CurrentPerspective == ProcedureEditPerspectiveEnum.UpdateProcedure)
            {
                // Only the first node whose value is SIIF is removed.
                Model.SIIFExpenseTypes.Value.RemoveChildNode(Model.SIIFExpenseTypes.Value.First(f => f.Value.Value == ExpenseTypeEnumDataContract.SIIF));
            }
        }

        public override void InitializeBPINTitleRowElement()
        {
            base.InitializeBPINTitleRowElement();
            // The base builds the row first and the row is then hidden, so it still exists as an
            // element and can be written later.
            if(!Model.BPINShouldBeVisible())
            {
                this._trBPINTitleRow.Display = MVCViewElementDisplay.None;
            }
        }

        public override void InitializeBPINTableRowElement()
        {
            base.InitializeBPINTableRowElement();
            if (!Model.BPINShouldBeVisible())
            {
                this._trBPINTableRow.Display = MVCViewElementDisplay.None;
            }
        }

        public override MVCViewCheckBox InitializeBPINCheckboxElement(MVCViewElement BPINSelectionColColumn, BPINItemModelValueNode item, int rowIdxBPINsGrid)
        {
            // The base builds the checkbox for this grid row; the override only adds the selection
            // state.
            var checkbox = base.InitializeBPINCheckboxElement(BPINSelectionColColumn, item, rowIdxBPINsGrid);

            return this.UpdatedCheckbox(checkbox, item);
        }

        private MVCViewCheckBox UpdatedCheckbox(MVCViewCheckBox checkbox, BPINItemModelValueNode item)
        {
            // Matches on the item's Id against the stored selected ids. This only sets the box
            // checked and never clears a state the base set.
            if (Model.SelectedBPINItems != null && Model.SelectedBPINItems.Value != null && Model.SelectedBPINItems.Value.FirstOrDefault(o => o.Value == item.Value.Id.Value) != null)
            {
                checkbox.IsChecked = true;
            }

            return checkbox;
        }

        private void ReloadBPINElements()
        {
            // Re-initializes the BPIN and SPGR rows together, so their visibility rules from
            // BPINShouldBeVisible are re-applied before all four are written.
            this.InitializeBPINTitleRowElement();
            this.InitializeBPINTableRowElement();
            this.InitializeSPGRTableTitleRowElement();
            this.InitializeSPGRTableRowElement();

            using (var writer = CreateHtmlTextWriter())
            {
                this.WriteRow(writer, this._trBPINTitleRow);
                this.WriteRow(writer, this._trBPINTableRow);
                this.WriteRow(writer, this._trSPGRTableTitleRow);
                this.WriteRow(writer, this._trSPGRTableRow);
            }
        }

        protected override ActionResult UpdateSelectedBPINItemsInternal()
        {
            // Starts an empty id list when the selection list has no value, so the lookup and add
            // below have a list to work on.
            if (Model.SelectedBPINItems == null || Model.SelectedBPINItems.Value == null)
            {
                Model.SelectedBPINItems.Value = new NodeBase<Int64ValueNode>();
            }
            // Acts as a toggle: an id not yet in the list is added, and an id already present is
            // removed.
            var item = Model.SelectedBPINItems.Value.FirstOrDefault(o => o.Value == UpdateSelectedBPINItemsItemId);

            if (item == null)
            {
                // Adding also marks only the matching request entry as selected and every other
                // entry as not selected. For example, with 7 already selected, selecting 9 gives
                // the list {7, 9} while only entry 9 has IsSelected true.
                Model.SelectedBPINItems.Value.AddChildNode(new Int64ValueNode(UpdateSelectedBPINItemsItemId.Value));
                // set selected value also for the request
                if (Model.CurrentRequest.Value.BPINItems != null && Model.CurrentRequest.Value.BPINItems.Value != null)
                {
                    foreach (BPINItemModelValueNode entry in Model.CurrentRequest.Value.BPINItems.Value)
                    {
                        if (entry.Value.Id.Value == UpdateSelectedBPINItemsItemId)
                        {
                            entry.Value.IsSelected.Value = true;
                        }
                        else
                        {
                            entry.Value.IsSelected.Value = false;
                        }
                    }
                }
            }
            else
            {
                Model.SelectedBPINItems.Value.RemoveChildNode(item);
                // set selected value also for the request
                if (Model.CurrentRequest.Value.BPINItems != null && Model.CurrentRequest.Value.BPINItems.Value != null)
                {
                    foreach (BPINItemModelValueNode entry in Model.CurrentRequest.Value.BPINItems.Value)
                    {
                        // Removing clears IsSelected to null on every request entry, not just the
                        // removed one.
                        entry.Value.IsSelected.Value = null;
                    }
                }
            }

            // Only the BPIN table row is rebuilt and written, and the title row is left as it was,
            // so the checkbox states come from the updated selection list.
            this.InitializeBPINTableRowElement();
            using (var writer = CreateHtmlTextWriter())
            {
                this.WriteRow(writer, this._trBPINTableRow);
            }
            return new EmptyResult();
        }
    }
}
