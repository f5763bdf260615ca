/*
 * Base row creator for award flat-tree lines: it keeps the award edit model reference, sets each
 * row's tree flags and visibility, and drives infinite-scroll paging of child lines.
 * ConfigureRowPagingData switches the row to infinite scroll, and AddPaginationData reports the
 * child line count with a fixed page size. GetChildNodes then asks the row model for the next
 * batch and passes the result to the tree's row creator manager together with this creator and the
 * award model. UpdateReferences must supply the award model before content or children are built,
 * and DisposeRowData clears that model and disposes the row model.
 */
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award.RowModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BusinessItemLibrary.MVC;
using Unit = System.Web.UI.WebControls.Unit;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award.RowCreators
{
    [System.Serializable]
    public abstract class AwardLineBaseRowCreator<T> : MVCViewFlatTreeRowCreator<T>, IAwardLineRowCreator, IMVCViewFlatTreeInfiniteScrollComponent where T : IAwardLineRowModel
    {
        /// <summary>
        /// This is set by UpdateReferences and cleared by DisposeRowData, and it is read by
        /// GetChildNodes, AddFormulaTriggers and derived content builders.
        /// </summary>
        public AwardEditModel AwardModel
        {
            get;
            set;
        }

        /// <summary>
        /// Infinite scroll continues from the identifier that the row model holds in NextLineToGet.
        /// </summary>
        string IMVCViewFlatTreeInfiniteScrollComponent.GetNextBaseRowIdentifier()
        {
            return this.Tag.NextLineToGet;
        }

        IAwardLineRowModel IAwardLineRowCreator.Tag
        {
            get
            {
                // This cast always succeeds because T is constrained to IAwardLineRowModel.
                return (IAwardLineRowModel)this.Tag;
            }
        }

        public void UpdateReferences(AwardEditModel awardModel)
        {
            // The latest model passed replaces any reference that is already set.
            this.AwardModel = awardModel;
        }

        public override void DisposeRowData()
        {
            AwardModel = null;
            // After this, any call that reads AwardModel dereferences null until UpdateReferences
            // sets it again.
            Tag.Dispose();
        }

        public override bool HasChildNodes()
        {
            // Only the presence of a first child identifier decides whether a row has children;
            // NumberOfChildLines is not consulted here.
            return Tag.FirstChildIdentifier.HasValue;
        }

        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            base.ConfigureRow(row);


            // These are the defaults for every award line row: expanded, outside the hierarchy,
            // and without a checkbox. Derived creators may change them after calling base, as the
            // chapter creator does with IncludeInHierarchy.
            row.Data.IsExpanded = BooleanValueWrapper.TRUE;
            row.Data.IncludeInHierarchy = BooleanValueWrapper.FALSE;
            row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
            row.Data.RenderAsChild = false;

            // When only selected lines are shown, unselected calculation, framework-agreement
            // calculation and plain lines are hidden. A null IsSelected leaves the row visible,
            // and other item types are not affected by this rule.
            if(this.Tag.DisplayOnlySelectedLines && this.Tag.IsSelected != null && this.Tag.IsSelected.Value==false && (this.Tag.BuyerItem.ItemType.Value == ItemLineTypeDataContract.CALCULATION_LINE || this.Tag.BuyerItem.ItemType.Value == ItemLineTypeDataContract.FRAMEWORK_AGREEMENT_CALCULATION_LINE || this.Tag.BuyerItem.ItemType.Value == ItemLineTypeDataContract.LINE))
            {
                
                // An existing style is kept and extended, so "color:red" becomes
                // "color:red;display:none".
                if (!row.Attributes.ContainsKey("style"))
                    row.Attributes.Add("style", "display:none");
                else row.Attributes["style"] = row.Attributes["style"] + ";display:none";
            }
            // Separately from selection, a row whose supplier item has no values is hidden in the
            // same way.
            if (this.Tag.SupplierItem != null)
            {
                if (Tag.SupplierItem.Values.HasValue == false)
                {
                    if (!row.Attributes.ContainsKey("style"))
                        row.Attributes.Add("style", "display:none");
                    else row.Attributes["style"] = row.Attributes["style"] + ";display:none";
                }
            }
        }

        public override void ConfigureRowPagingData(IMVCViewFlatTreePagingData paginationData)
        {
            paginationData.PagingType = FlatTreePagingType.InfiniteScroll;
            paginationData.UsePaging = BooleanValueWrapper.TRUE;
        }

        public override void AddPaginationData(MVCViewPaginationElementData paginationData)
        {
            // With a page size of 30 and, for example, 75 child lines, the totals given to the
            // pager are 75 records in pages of 30.
            paginationData.TotalRecordsCount = this.Tag.NumberOfChildLines.Value.Value;
            paginationData.PageSize = 30;
        }

        public override CustomList<IMVCViewFlatTreeRowCreator> GetChildNodes(MVCViewFlatTreeRowData rowData)
        {
            // The cast uses "as", so infScroll is null when the row's paging data is not
            // infinite-scroll data, and the row model receives it unchanged.
            var infScroll = rowData.PagingData as MVCViewFlatTreeInfiniteScrollData;
            var childNodesDataModel = Tag.GetChildNodes(AwardModel, infScroll);
            return rowData.TreeData.RowCreatorManager.CreateRowCreator(childNodesDataModel, this, AwardModel);
        }

        public void AddFormulaTriggers(MVCViewElement element, string configurationUniqueName, string propertyName, string rowContextId)
        {
            // When the award model has no setting, totals default to 2 decimal places and
            // intermediate values to 4. For example, an unset TotalsDecimalPlaces yields 2, which
            // is passed as a nullable short.
            var totalsDecimalPlaces = Convert.ToInt16(this.AwardModel.TotalsDecimalPlaces != null && this.AwardModel.TotalsDecimalPlaces.HasValue ? this.AwardModel.TotalsDecimalPlaces.Value.Value : 2);
            var intermediumDecimalPlaces = Convert.ToInt16(this.AwardModel.IntermediumDecimalPlaces != null && this.AwardModel.IntermediumDecimalPlaces.HasValue ? this.AwardModel.IntermediumDecimalPlaces.Value.Value : 4);
            var updateFormulaTrigger = new MVCViewElementUpdateFormulaJavascriptTrigger(configurationUniqueName, propertyName, rowContextId, (short?)totalsDecimalPlaces, intermediumDecimalPlaces);

            // The trigger is added to the element's change handlers, so every change runs the
            // formula update for this configuration, property and row context.
            element.OnChange.Add(updateFormulaTrigger);

        }
    }
}
