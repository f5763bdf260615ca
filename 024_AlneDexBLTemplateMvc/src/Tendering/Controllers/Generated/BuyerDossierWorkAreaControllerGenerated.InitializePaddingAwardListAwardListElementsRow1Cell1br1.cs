/*
 * Builds the view-element objects for parts of the buyer dossier work area page. It creates the
 * line break and the read-only creation-date box shown in each award list row, the "New" button
 * that starts award creation, and the contracts widget. The contracts widget is a chain of
 * builders: table row, then cell, then summary widget, then padded div, then a repeater over the
 * model's contract rows. Each builder sets Controller to this controller, builds its Id from the
 * repeater row indexes so that every row's elements stay distinct, and links ParentElement. A
 * parent element calls its child builder, passing itself as the parent, and then adds the result
 * to its own child collection.
 */
using AlneDex.BLTemplate.Mvc.Common.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System;
using System.Collections.Generic;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel>
    {



        public virtual MVCViewBreakline InitializeWidgetAwardsCell1AwardsPaddingAwardListAwardListElementsRow1Cell1br1Element(MVCViewElement parent, GetAwardsByPPIQueryResultSetModelValueNode awardListItem, int rowIdxAwardList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var br1 = new MVCViewBreakline();

            br1.Controller = this;

            // The widgets index fills {0} and the award-list index fills {1}. For example,
            // rowIdxWidgets 2 and rowIdxAwardList 5 give
            // "trWidgetAwards_2_tdCell1_sumAwards_divPadding_tblAwardList_rptAwardList_rpteElements_trRow1_5_tdCell1_brkbr1".
            br1.Id = string.Format("trWidgetAwards_{0}_tdCell1_sumAwards_divPadding_tblAwardList_rptAwardList_rpteElements_trRow1_{1}_tdCell1_brkbr1", rowIdxWidgets, rowIdxAwardList);

            br1.ParentElement = parent;

            return br1;
        }

        public virtual MVCViewDateTimeBox InitializeCreateDateGenElement(MVCViewElement parent, GetAwardsByPPIQueryResultSetModelValueNode awardListItem, int rowIdxAwardList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var tooltipResource = new StringValueWrapper("");
            var dtmbCreateDateGen = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerDossierWorkArea.dtmbCreateDateGen@@");

            dtmbCreateDateGen.Controller = this;

            // The Id and Name get the same text, such as "dtmbCreateDateGen_2_5" for widget row 2
            // and award row 5, so the posted field name matches the element id.
            dtmbCreateDateGen.Id = string.Format("dtmbCreateDateGen_{0}_{1}", rowIdxWidgets, rowIdxAwardList);

            dtmbCreateDateGen.Name = string.Format("dtmbCreateDateGen_{0}_{1}", rowIdxWidgets, rowIdxAwardList);

            // ValueNode is a delegate, so it reads the row's CreateDate node each time it is
            // called. Value further down holds the node taken when the element is built.
            dtmbCreateDateGen.ValueNode = () => { return awardListItem.Value.CreateDate; };

            // The box is always disabled, so the date is shown for reading only.
            dtmbCreateDateGen.IsEnabled = false;

            dtmbCreateDateGen.ParentElement = parent;

            dtmbCreateDateGen.HelpText = tooltipResource;

            dtmbCreateDateGen.Title = tooltipResource;

            dtmbCreateDateGen.Value = awardListItem.Value.CreateDate;

            // Dates are shown in the time zone stored on the page model.
            dtmbCreateDateGen.TimeZoneCode = this.Model.TimeZoneCode;

            // The working-hours check runs once here, keyed by "awardListItem_CreateDate", and its
            // boolean result is wrapped. It is not re-evaluated later.
            dtmbCreateDateGen.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(dtmbCreateDateGen, "awardListItem_CreateDate"));

            // The node identifier is set only when the row has a value, CreateDate is non-null and
            // the node is enabled. Its name inserts "_txt_", for example
            // "dtmbCreateDateGen_txt_2_5", which differs from the element Id.
            if (awardListItem.HasValue && !object.ReferenceEquals(awardListItem.Value.CreateDate, null) && awardListItem.Value.CreateDate.IsEnabled)
            {
                MVCViewElementNodeIdentifier identifier_CreateDate = new MVCViewElementNodeIdentifier(awardListItem.Value.CreateDate);
                identifier_CreateDate.Name = string.Format("dtmbCreateDateGen_txt_{0}_{1}", rowIdxWidgets, rowIdxAwardList);
                awardListItem.Value.CreateDate.NodeId = identifier_CreateDate;
            }
            return dtmbCreateDateGen;
        }

        public virtual MVCViewButton InitializeNew2GenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var tooltipResource = new StringValueWrapper("New");
            var btnNew2Gen = new MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkArea.btnNew2Gen@");

            btnNew2Gen.Controller = this;

            btnNew2Gen.Id = string.Format("btnNew2Gen_{0}", rowIdxWidgets);

            btnNew2Gen.CssClass = "btn btn-sm btn-secondary";

            // Visibility is evaluated through a delegate against the current model. The button
            // shows only when IsCreateAwardActionAvailable holds exactly true; a null or false
            // value hides it.
            btnNew2Gen.IsVisible = new DelegateValueWrapper<bool?>(() => { return object.Equals(Model.IsCreateAwardActionAvailable.Value, true); });

            btnNew2Gen.Alt = new StringValueWrapper("Create Award");

            btnNew2Gen.ParentElement = parent;

            btnNew2Gen.HelpText = tooltipResource;

            btnNew2Gen.Title = tooltipResource;

            // One "New" wrapper supplies the tooltip, the title and the visible text.
            btnNew2Gen.Text = tooltipResource;

            // When the text is a format wrapper, each format argument goes into the
            // data-sentencevalues attribute as JSON, with an empty Resource. An argument without a
            // value is written as an empty string.
            if (btnNew2Gen.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var sfwTemp = btnNew2Gen.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in sfwTemp.Values)
                {
                    values.Add(new { Resource = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                btnNew2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            // On click, the button calls the CreateAward action of the Tendering area's
            // BuyerDossierWorkArea controller by Ajax GET, and the form is blocked while the call
            // runs.
            var actionTrigger0 = new MVCViewElementCallActionTrigger();

            actionTrigger0.AreaName = "Tendering";

            actionTrigger0.ControllerName = "BuyerDossierWorkArea";

            actionTrigger0.ActionName = "CreateAward";

            actionTrigger0.UseAjax = true;

            actionTrigger0.BlockForm = true;

            actionTrigger0.Method = System.Web.Mvc.HttpVerbs.Get;

            btnNew2Gen.OnClick.Add(actionTrigger0);

            // Service action configuration under the key "BuyerDossierWorkArea.CreateAward" is
            // applied to the button after its click trigger has been attached.
            this.GetServiceActionConfiguration(new[] { "BuyerDossierWorkArea.CreateAward" }, btnNew2Gen);

            return btnNew2Gen;
        }

        public virtual MVCViewTableRow InitializeWidgetContractElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var trWidgetContract = new MVCViewTableRow();

            trWidgetContract.Controller = this;

            trWidgetContract.Id = string.Format("trWidgetContract_{0}", rowIdxWidgets);

            trWidgetContract.ParentElement = parent;

            trWidgetContract.Cells = new MVCViewTableCellCollection();

            // The row holds exactly one cell. Each builder in the chain passes item and
            // rowIdxWidgets on, so every nested Id starts with "trWidgetContract_{rowIdxWidgets}".
            var tdCell1 = InitializeWidgetContractCell1Element(trWidgetContract, item, rowIdxWidgets);
            trWidgetContract.Cells.Add(tdCell1);

            return trWidgetContract;
        }

        public virtual MVCViewTableCell InitializeWidgetContractCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var tdCell1 = new MVCViewTableCell();

            tdCell1.Controller = this;

            tdCell1.Id = string.Format("trWidgetContract_{0}_tdCell1", rowIdxWidgets);

            tdCell1.ParentElement = parent;

            tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            var sumContractsInfo = InitializeWidgetContractCell1ContractsInfoElement(tdCell1, item, rowIdxWidgets);
            tdCell1.ChildElements.Add(sumContractsInfo);

            return tdCell1;
        }

        public virtual MVCViewSummaryWidget InitializeWidgetContractCell1ContractsInfoElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var tooltipResource = new StringValueWrapper("Contracts");
            var sumContractsInfo = new MVCViewSummaryWidget("BusinessLine.Tendering.BuyerDossierWorkArea.trWidgetContract@_tdCell1_sumContractsInfo");

            sumContractsInfo.Controller = this;

            sumContractsInfo.Id = string.Format("trWidgetContract_{0}_tdCell1_sumContractsInfo", rowIdxWidgets);

            sumContractsInfo.ParentElement = parent;

            sumContractsInfo.HelpText = tooltipResource;

            sumContractsInfo.Title = tooltipResource;

            sumContractsInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            sumContractsInfo.WidgetTitle = new StringValueWrapper("Contracts");

            // The widget shows its "Contracts" title, uses no elevator, starts with its content
            // open and opens that content to the right.
            sumContractsInfo.UseElevator = BooleanValueWrapper.FALSE;

            sumContractsInfo.ShowTitle = BooleanValueWrapper.TRUE;

            sumContractsInfo.ContentStartsClosed = new BooleanValueWrapper(false);

            sumContractsInfo.OpenContentPosition = SummaryWidgetOpenContentPosition.Right;

            var divContractsArea = InitializeWidgetContractCell1ContractsInfoContractsAreaElement(sumContractsInfo, item, rowIdxWidgets);
            sumContractsInfo.ChildElements.Add(divContractsArea);

            return sumContractsInfo;
        }

        public virtual MVCViewDiv InitializeWidgetContractCell1ContractsInfoContractsAreaElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var divContractsArea = new MVCViewDiv();

            divContractsArea.Controller = this;

            divContractsArea.Id = string.Format("trWidgetContract_{0}_tdCell1_sumContractsInfo_divContractsArea", rowIdxWidgets);

            divContractsArea.ParentElement = parent;

            // The padding is added as an inline style attribute on the div.
            divContractsArea.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("padding:9px;");

            divContractsArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            var rptContractItems = InitializeWidgetContractCell1ContractsInfoContractsAreaContractItemsElement(divContractsArea, item, rowIdxWidgets);
            divContractsArea.ChildElements.Add(rptContractItems);

            return divContractsArea;
        }

        public virtual MVCViewRepeater InitializeWidgetContractCell1ContractsInfoContractsAreaContractItemsElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var rptContractItems = new MVCViewRepeater();

            rptContractItems.Controller = this;

            rptContractItems.Id = string.Format("trWidgetContract_{0}_tdCell1_sumContractsInfo_divContractsArea_rptContractItems", rowIdxWidgets);

            // The repeater's value is read from Model.ContractWidgetContracts through a delegate,
            // so it reflects the collection at the time the delegate is evaluated.
            rptContractItems.ValueNode = () => { return this.Model.ContractWidgetContracts; };

            rptContractItems.ParentElement = parent;

            // For each contract row, this callback receives the row index and the row node. It
            // builds one repeater element holding a single item, and that item holds the contract
            // item element. The element is given both the contract row index and the outer widget
            // index.
            var elementsCreator_rptContractItems = new MVCViewRepeaterElementCreator<ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode>((rowIdxContractItems, contractItemsItem) =>
            {
                MVCViewRepeaterElement rpteContractItems = new MVCViewRepeaterElement(rptContractItems, rowIdxContractItems);

                rpteContractItems.Controller = this;

                var tritContractItemsItem = new MVCViewRepeaterElementItem(rpteContractItems);

                tritContractItemsItem.ParentElement = rpteContractItems;

                rpteContractItems.Items.Add(tritContractItemsItem);

                var ContractItem = InitializeContractItemElement(tritContractItemsItem, contractItemsItem, rowIdxContractItems, item, rowIdxWidgets);
                tritContractItemsItem.Elements.Add(ContractItem);

                return rpteContractItems;
            });

            // The element creator is bound to the same model collection that the ValueNode
            // delegate reads, and it uses the callback above to build one element per row.
            rptContractItems.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode, ProcurementContractBuyerDossierWidgetQueryResultSetModel>(this.Model.ContractWidgetContracts, elementsCreator_rptContractItems);

            // The identifier is set only when the collection exists and is enabled. Its name
            // equals the repeater Id, for example
            // "trWidgetContract_3_tdCell1_sumContractsInfo_divContractsArea_rptContractItems" for
            // widget row 3.
            if (!object.ReferenceEquals(this.Model.ContractWidgetContracts, null) && this.Model.ContractWidgetContracts.IsEnabled)
            {
                MVCViewElementNodeIdentifier identifier_ContractWidgetContracts = new MVCViewElementNodeIdentifier(this.Model.ContractWidgetContracts);
                identifier_ContractWidgetContracts.Name = string.Format("trWidgetContract_{0}_tdCell1_sumContractsInfo_divContractsArea_rptContractItems", rowIdxWidgets);
                this.Model.ContractWidgetContracts.NodeId = identifier_ContractWidgetContracts;
            }
            return rptContractItems;
        }
    }
}
