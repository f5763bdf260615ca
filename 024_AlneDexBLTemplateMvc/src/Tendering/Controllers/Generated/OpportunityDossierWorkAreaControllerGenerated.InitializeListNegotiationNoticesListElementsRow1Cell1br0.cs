/*
 * Builds pieces of a view element tree for the opportunity dossier work area: the elements inside
 * the first cell of a negotiation notice row, and an awards row holding a summary widget whose
 * table repeats one row per award contract. Each method creates one element, points its Controller
 * at this controller, gives it an Id formatted from the row indexes it receives, links it to the
 * parent passed in, and returns it. Container methods first create their child collection, then
 * call the next initializer with themselves as parent, so the chain runs row, cell, widget, table,
 * repeater, repeated row. The awards chain reads the shared model's AwardContracts, CurrentUrl and
 * CurrentDossier, and it writes AwardContracts.NodeId.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Metadata;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Message;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Routes;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Security.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Themes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enumerators;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Attributes;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.DocumentsManager.Controllers;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Core;
using AlneDex.CommonBusiness.Mvc.Extensions;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Models;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated:AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel>
    {
        /// <summary>
        /// Creates the line break named br0 in cell 1 of a negotiation notice row, under the given
        /// parent, and returns it without adding it to any collection.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeNegotiationNoticesListNegotiationNoticesListElementsRow1Cell1br0Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode negotiationNoticesListItem, System.Int32 rowIdxNegotiationNoticesList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, System.Int32 rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline negotiationNoticesListNegotiationNoticesListElementsRow1Cell1br0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline();
            {
                negotiationNoticesListNegotiationNoticesListElementsRow1Cell1br0.Controller = this;
                // The widget index fills {0} and the notice index fills {1}, the reverse of the
                // order the parameters arrive in; with rowIdxWidgets 2 and
                // rowIdxNegotiationNoticesList 5 the Id is
                // "tblNegotiationNoticesList_2_rptNegotiationNoticesList_rpteElements_trRow1_5_tdCell1_brkbr0",
                // so each notice in each widget row gets its own Id.
                negotiationNoticesListNegotiationNoticesListElementsRow1Cell1br0.Id = string.Format("tblNegotiationNoticesList_{0}_rptNegotiationNoticesList_rpteElements_trRow1_{1}_tdCell1_brkbr0", rowIdxWidgets, rowIdxNegotiationNoticesList);
                negotiationNoticesListNegotiationNoticesListElementsRow1Cell1br0.ParentElement = parent;
            }
            return negotiationNoticesListNegotiationNoticesListElementsRow1Cell1br0;
        }
        /// <summary>
        /// Creates the name span for cell 1 of a notice row. The span shows the notice's Reference
        /// and, when that text is a format wrapper, carries the wrapper's format arguments as an
        /// HTML attribute.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeNegotiationNoticesListNegotiationNoticesListElementsRow1Cell1NameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode negotiationNoticesListItem, System.Int32 rowIdxNegotiationNoticesList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, System.Int32 rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan negotiationNoticesListNegotiationNoticesListElementsRow1Cell1Name = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            {
                negotiationNoticesListNegotiationNoticesListElementsRow1Cell1Name.Controller = this;
                negotiationNoticesListNegotiationNoticesListElementsRow1Cell1Name.Id = string.Format("tblNegotiationNoticesList_{0}_rptNegotiationNoticesList_rpteElements_trRow1_{1}_tdCell1_spnName", rowIdxWidgets, rowIdxNegotiationNoticesList);
                negotiationNoticesListNegotiationNoticesListElementsRow1Cell1Name.ParentElement = parent;
                negotiationNoticesListNegotiationNoticesListElementsRow1Cell1Name.Text = ((negotiationNoticesListItem.HasValue) && (negotiationNoticesListItem.Value.Reference.HasValue) ? negotiationNoticesListItem.Value.Reference : (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>) null);
                // A null Text fails this type test, so the attribute block below runs only for a
                // Reference that is a StringFormatValueWrapper, never for a plain text wrapper or
                // a missing reference.
                if (negotiationNoticesListNegotiationNoticesListElementsRow1Cell1Name.Text is StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<Object> sentenceValues = new System.Collections.Generic.List<Object>();
                    StringFormatValueWrapper wrapper = negotiationNoticesListNegotiationNoticesListElementsRow1Cell1Name.Text as StringFormatValueWrapper;
                    // Each format argument becomes one entry with an empty label, in the same
                    // order as wrapper.Values. An argument without a value contributes an empty
                    // string, so for two arguments, "A" and one unset, the list is {label "",
                    // value "A"} then {label "", value ""}.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> arg in wrapper.Values)
                        sentenceValues.Add(new {
                            label = string.Empty,
                            value = arg.HasValue ? arg.Value : string.Empty
                        });
                    // SerializeToHtmlAttribute turns the list into text, which is stored under the
                    // span's data-sentencevalues attribute so the format arguments are rendered
                    // along with the element.
                    negotiationNoticesListNegotiationNoticesListElementsRow1Cell1Name.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
            }
            return negotiationNoticesListNegotiationNoticesListElementsRow1Cell1Name;
        }
        /// <summary>
        /// Creates the second line break, br1, of the same cell. Its Id differs from br0's only in
        /// the final "brkbr1" segment, with the two indexes placed the same way.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeNegotiationNoticesListNegotiationNoticesListElementsRow1Cell1br1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode negotiationNoticesListItem, System.Int32 rowIdxNegotiationNoticesList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, System.Int32 rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline negotiationNoticesListNegotiationNoticesListElementsRow1Cell1br1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline();
            {
                negotiationNoticesListNegotiationNoticesListElementsRow1Cell1br1.Controller = this;
                negotiationNoticesListNegotiationNoticesListElementsRow1Cell1br1.Id = string.Format("tblNegotiationNoticesList_{0}_rptNegotiationNoticesList_rpteElements_trRow1_{1}_tdCell1_brkbr1", rowIdxWidgets, rowIdxNegotiationNoticesList);
                negotiationNoticesListNegotiationNoticesListElementsRow1Cell1br1.ParentElement = parent;
            }
            return negotiationNoticesListNegotiationNoticesListElementsRow1Cell1br1;
        }
        /// <summary>
        /// Top of the awards chain: builds the awards table row for one widget row, and its single
        /// cell holds the awards summary widget. Only rowIdxWidgets enters the Ids, so widget row
        /// index n yields the row "trWidgetAwards_n".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeWidgetAwardsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, System.Int32 rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trWidgetAwards = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
            {
                trWidgetAwards.Controller = this;
                trWidgetAwards.Id = string.Format("trWidgetAwards_{0}", rowIdxWidgets);
                trWidgetAwards.ParentElement = parent;
                // The cell collection is created before the cell initializer runs so the returned
                // cell can be added right after. The cell receives this row as its parent, which
                // keeps ParentElement and the Cells collection in agreement.
                trWidgetAwards.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell trWidgetAwardsCell1Element = InitializeWidgetAwardsCell1Element(trWidgetAwards, item, rowIdxWidgets);
                trWidgetAwards.Cells.Add(trWidgetAwardsCell1Element);
            }
            return trWidgetAwards;
        }
        /// <summary>
        /// Builds the one cell of the awards row, with Id "trWidgetAwards_{n}_tdCell1", and places
        /// the summary widget in it as its only child.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetAwardsCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, System.Int32 rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell trWidgetAwardsCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            {
                trWidgetAwardsCell1.Controller = this;
                trWidgetAwardsCell1.Id = string.Format("trWidgetAwards_{0}_tdCell1", rowIdxWidgets);
                trWidgetAwardsCell1.ParentElement = parent;
                trWidgetAwardsCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget trWidgetAwardsCell1AwardsElement = InitializeWidgetAwardsCell1AwardsElement(trWidgetAwardsCell1, item, rowIdxWidgets);
                trWidgetAwardsCell1.ChildElements.Add(trWidgetAwardsCell1AwardsElement);
            }
            return trWidgetAwardsCell1;
        }
        /// <summary>
        /// Builds the awards summary widget. It has a fixed 300px width and an always shown title
        /// "Awards", its content is open at start with the open control to the right of the title,
        /// a SeeMore link redirects to the contract management page, and the award contracts table
        /// is its only child.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget InitializeWidgetAwardsCell1AwardsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, System.Int32 rowIdxWidgets)
        {
            // One wrapper instance is shared by HelpText and Title, so both show the same text;
            // WidgetTitle below gets a separate wrapper holding the same literal.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sumAwardsHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Awards");
            // The constructor receives a fixed key string that holds no row index, while the Id
            // set below is per row and includes rowIdxWidgets.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget trWidgetAwardsCell1Awards = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget("BusinessLine.Tendering.OpportunityDossierWorkArea.trWidgetAwards@_tdCell1_sumAwards");
            {
                trWidgetAwardsCell1Awards.Controller = this;
                trWidgetAwardsCell1Awards.Id = string.Format("trWidgetAwards_{0}_tdCell1_sumAwards", rowIdxWidgets);
                trWidgetAwardsCell1Awards.Width = new System.Web.UI.WebControls.Unit("300px");
                trWidgetAwardsCell1Awards.ParentElement = parent;
                trWidgetAwardsCell1Awards.HelpText = sumAwardsHelpText;
                trWidgetAwardsCell1Awards.Title = sumAwardsHelpText;
                trWidgetAwardsCell1Awards.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                trWidgetAwardsCell1Awards.WidgetTitle = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Awards");
                trWidgetAwardsCell1Awards.UseElevator = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
                trWidgetAwardsCell1Awards.ShowTitle = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                // ContentStartsClosed is produced by casting the bool false to
                // BooleanValueWrapper, while the two settings above use the FALSE and TRUE
                // members; all three end up as BooleanValueWrapper values.
                trWidgetAwardsCell1Awards.ContentStartsClosed = (Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper) false;
                trWidgetAwardsCell1Awards.OpenContentPosition = Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.SummaryWidgetOpenContentPosition.TitleRight;
                // Clicking SeeMore redirects to the Index action of SalesContractManagement in the
                // Tendering area, with release name ContractsManagement. It passes four named
                // arguments: the current URL as prevCtxUrl, the current dossier's unique
                // identifier, and displayAdvancedParams and searchExecuted, both set to true.
                trWidgetAwardsCell1Awards.SeeMore.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this, AreaName = "Tendering", ControllerName = "SalesContractManagement", ActionName = "Index", ReleaseName = "ContractsManagement", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                    {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            // The argument values are taken from the model when the widget is
                            // built, not when the link is clicked. The dossier identifier is read
                            // through CurrentDossier.Value with no HasValue test, so the current
                            // dossier is expected to be present before this method runs.
                            Name = "prevCtxUrl", Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue) this.Model.CurrentUrl
                        }
, 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "opportunityDossierUniqueIdentifier", Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue) this.Model.CurrentDossier.Value.UniqueIdentifier
                        }
, 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "displayAdvancedParams", Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue) ((Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper) true)
                        }
, 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "searchExecuted", Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue) ((Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper) true)
                        }
                    })
, 
                });
                // The service action key names the same controller and action as the redirect
                // trigger, in Controller.Action form, and is applied to the SeeMore element. If
                // the redirect target changes, this key should be kept in step with it.
                this.GetServiceActionConfiguration(new System.String[]
                {
                    @"SalesContractManagement.Index"
                }, trWidgetAwardsCell1Awards.SeeMore);
                // The award contracts table is built last, after SeeMore is configured, and it
                // becomes the widget's only child element.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable trWidgetAwardsCell1AwardsAwardContractsListElement = InitializeWidgetAwardsCell1AwardsAwardContractsListElement(trWidgetAwardsCell1Awards, item, rowIdxWidgets);
                trWidgetAwardsCell1Awards.ChildElements.Add(trWidgetAwardsCell1AwardsAwardContractsListElement);
            }
            return trWidgetAwardsCell1Awards;
        }
        /// <summary>
        /// Builds the table that wraps the award contracts repeater and styles it with the
        /// PaddingTable CSS class. Its Id extends the widget Id with "_tblAwardContractsList", and
        /// the repeater is its only child.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeWidgetAwardsCell1AwardsAwardContractsListElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, System.Int32 rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable trWidgetAwardsCell1AwardsAwardContractsList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
            {
                trWidgetAwardsCell1AwardsAwardContractsList.Controller = this;
                trWidgetAwardsCell1AwardsAwardContractsList.Id = string.Format("trWidgetAwards_{0}_tdCell1_sumAwards_tblAwardContractsList", rowIdxWidgets);
                trWidgetAwardsCell1AwardsAwardContractsList.CssClass = "PaddingTable";
                trWidgetAwardsCell1AwardsAwardContractsList.ParentElement = parent;
                trWidgetAwardsCell1AwardsAwardContractsList.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater trWidgetAwardsSumTblAwardsListRptAwardContractsListElement = InitializeWidgetAwardsCell1AwardsAwardContractsListAwardContractsElement(trWidgetAwardsCell1AwardsAwardContractsList, item, rowIdxWidgets);
                trWidgetAwardsCell1AwardsAwardContractsList.ChildElements.Add(trWidgetAwardsSumTblAwardsListRptAwardContractsListElement);
            }
            return trWidgetAwardsCell1AwardsAwardContractsList;
        }
        /// <summary>
        /// Builds the repeater over the model's AwardContracts. The repeater gets both a lazy
        /// ValueNode accessor and an ElementCreator that turns each contract row into a repeater
        /// element, and the model node is tagged with a NodeId named like the repeater's Id.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater InitializeWidgetAwardsCell1AwardsAwardContractsListAwardContractsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, System.Int32 rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater trWidgetAwardsSumTblAwardsListRptAwardContractsList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater();
            {
                trWidgetAwardsSumTblAwardsListRptAwardContractsList.Controller = this;
                trWidgetAwardsSumTblAwardsListRptAwardContractsList.Id = string.Format("trWidgetAwards_{0}_tdCell1_sumAwards_tblAwardContractsList_rptAwardContracts", rowIdxWidgets);
                // ValueNode is a lambda, so the AwardContracts node is read from the model each
                // time the lambda is invoked, whereas the ElementCreator below receives the node
                // as it is at this moment.
                trWidgetAwardsSumTblAwardsListRptAwardContractsList.ValueNode = () => this.Model.AwardContracts;
                trWidgetAwardsSumTblAwardsListRptAwardContractsList.ParentElement = parent;
                // The creator is called with a row index and the contract item for that row. For
                // each row it builds a repeater element bound to this repeater and that index,
                // holding one item whose only content is the row from the row initializer.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetModelValueNode> awardContractsElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetModelValueNode>((rowIdxAwardContracts, awardContractsItem) => 
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement awardContractsRepeaterElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(trWidgetAwardsSumTblAwardsListRptAwardContractsList, rowIdxAwardContracts)
                    {
                        Controller = this
                    }
;
                    // The item's ParentElement is set to the repeater element it was built for,
                    // and the item is then added to that element's Items, so the parent link and
                    // the Items collection point at the same element.
                    var awardContractsRepeaterElementItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(awardContractsRepeaterElement);
                    {
                        awardContractsRepeaterElementItem.ParentElement = awardContractsRepeaterElement;
                    }
;
                    awardContractsRepeaterElement.Items.Add(awardContractsRepeaterElementItem);
                    // The contract item, its index, the outer widget item and the widget index are
                    // passed on so that the row can form Ids that carry both indexes.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trWidgetAwardsSumTblAwardsListRptAwardContractsListRpteElementsRow1Element = InitializeWidgetAwardsCell1AwardsAwardContractsListAwardContractsElementsRow1Element(awardContractsRepeaterElementItem, awardContractsItem, rowIdxAwardContracts, item, rowIdxWidgets);
                    awardContractsRepeaterElementItem.Elements.Add(trWidgetAwardsSumTblAwardsListRptAwardContractsListRpteElementsRow1Element);
                    return awardContractsRepeaterElement;
                }
);
                // The creator is paired with this.Model.AwardContracts as a typed node and model
                // pair, and the node reference used is the one held by the model at this point.
                trWidgetAwardsSumTblAwardsListRptAwardContractsList.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetModel>(this.Model.AwardContracts, awardContractsElementCreator);
                // NodeId is assigned only when AwardContracts exists and is enabled; a null or
                // disabled node keeps whatever NodeId it already had.
                if (!(this.Model.AwardContracts is null) && this.Model.AwardContracts.IsEnabled)
                {
                    var trWidgetAwardsSumTblAwardsListRptAwardContractsListNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.AwardContracts);
                    {
                        // The name repeats the repeater's Id format exactly, so for widget row 1
                        // both are
                        // "trWidgetAwards_1_tdCell1_sumAwards_tblAwardContractsList_rptAwardContracts";
                        // changing one format without the other breaks that match.
                        trWidgetAwardsSumTblAwardsListRptAwardContractsListNodeIdentifier.Name = string.Format("trWidgetAwards_{0}_tdCell1_sumAwards_tblAwardContractsList_rptAwardContracts", rowIdxWidgets);
                    }
;
                    // AwardContracts belongs to the model rather than to item, so each call to
                    // this method replaces the NodeId set by an earlier call, and the node keeps
                    // the name built from the last widget row index.
                    this.Model.AwardContracts.NodeId = trWidgetAwardsSumTblAwardsListRptAwardContractsListNodeIdentifier;
                }
            }
            return trWidgetAwardsSumTblAwardsListRptAwardContractsList;
        }
        /// <summary>
        /// Builds the first row of one repeated award contract, with one cell from the cell
        /// initializer. The Id nests the contract index inside the widget index, so widget row 0
        /// and contract row 3 give
        /// "trWidgetAwards_0_tdCell1_sumAwards_tblAwardContractsList_rptAwardContracts_rpteElements_trRow1_3".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeWidgetAwardsCell1AwardsAwardContractsListAwardContractsElementsRow1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetModelValueNode awardContractsItem, System.Int32 rowIdxAwardContracts, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, System.Int32 rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trWidgetAwardsSumTblAwardsListRptAwardContractsListRpteElementsRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
            {
                trWidgetAwardsSumTblAwardsListRptAwardContractsListRpteElementsRow1.Controller = this;
                trWidgetAwardsSumTblAwardsListRptAwardContractsListRpteElementsRow1.Id = string.Format("trWidgetAwards_{0}_tdCell1_sumAwards_tblAwardContractsList_rptAwardContracts_rpteElements_trRow1_{1}", rowIdxWidgets, rowIdxAwardContracts);
                trWidgetAwardsSumTblAwardsListRptAwardContractsListRpteElementsRow1.ParentElement = parent;
                trWidgetAwardsSumTblAwardsListRptAwardContractsListRpteElementsRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell is built with this row as parent and receives every input the row
                // received, and it is then added as the row's only cell.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell trWidgetAwardsSumTblAwardsListRptAwardContractsListRpteElementsRow1Cell1Element = InitializeWidgetAwardsCell1AwardsAwardContractsListAwardContractsElementsRow1Cell1Element(trWidgetAwardsSumTblAwardsListRptAwardContractsListRpteElementsRow1, awardContractsItem, rowIdxAwardContracts, item, rowIdxWidgets);
                trWidgetAwardsSumTblAwardsListRptAwardContractsListRpteElementsRow1.Cells.Add(trWidgetAwardsSumTblAwardsListRptAwardContractsListRpteElementsRow1Cell1Element);
            }
            return trWidgetAwardsSumTblAwardsListRptAwardContractsListRpteElementsRow1;
        }
    }
}
