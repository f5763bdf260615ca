/*
 * Builds the view elements for one part of the buyer dossier work area: three action buttons and
 * an E-Auction summary widget. Each button is shown only while a matching availability flag on
 * Model is true. On click, each button calls an action of this controller in the same area as an
 * AJAX GET with BlockForm set. The E-Auction part is a nested chain of row, cell, summary widget,
 * padding div and layout table; each method creates its element, passes it as the parent to the
 * next method and adds the child that comes back. The rowIdxWidgets index is part of every Id, so
 * elements built for different indices get different ids.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Security;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Serialization;
using AlneDex.BLTemplate.Services.Contracts.Marketplace;
using AlneDex.BLTemplate.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts.Localization;
using Fenlalio.CommonLibrary.MvcLib.Views.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel>
    {
        /// <summary>
        /// Builds the Create Request button. Title and Text hold the same wrapper instance, while
        /// HelpText is a separate wrapper with the same text and Alt carries a longer label.
        /// </summary>
        public virtual MVCViewButton InitializeNew4GenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            var helpText = new StringValueWrapper("New");
            var textNew4Gen = new StringValueWrapper("New");
            // IsVisible wraps a delegate, so Model.IsCreateRequestActionAvailable is read when the
            // wrapper is evaluated, not when the button is built. Equals(value, true) is true only
            // for a true value, so both false and null hide the button. For example, rowIdxWidgets
            // 2 gives the Id "btnNew4Gen_2".
            var result =  new MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkArea.btnNew4Gen@") {
                Controller = this,
                Id = string.Format("btnNew4Gen_{0}", rowIdxWidgets),
                CssClass = "btn btn-sm btn-secondary",
                IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.IsCreateRequestActionAvailable.Value, true)),
                Alt = new StringValueWrapper("Create Request"),
                ParentElement = parent,
                HelpText = helpText,
                Title = textNew4Gen,
                Text = textNew4Gen
            };
            // When the label is a format wrapper, its values are written to a data-sentencevalues
            // JSON attribute, with one entry per value and an empty Key. A value without HasValue
            // becomes an empty string, so entries keep their positions.
            if (result.Text is StringFormatValueWrapper) {
                var sentenceValues = new List<object>();
                var stringFormatLabel = result.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatLabel.Values) {
                    sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The click trigger targets this controller's CreateRequest action under AREA_NAME,
            // sent through AJAX as a GET with BlockForm set.
            result.OnClick.Add(new MVCViewElementCallActionTrigger() {
                AreaName = AREA_NAME,
                ControllerName = this.ControllerName,
                ActionName = "CreateRequest",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
            });
            // Gives the base configuration step the service action key, which is the controller
            // prefix plus the same action name the trigger calls, together with the fully built
            // button.
            GetServiceActionConfiguration(new string[] {
                    "BuyerDossierWorkArea.CreateRequest"}, result);
            return result;
        }
        /// <summary>
        /// Follows the same pattern as InitializeNew4GenElement, but is gated by
        /// IsFinishProcedureDraftPhaseAvailable and calls FinishProcedureDraftPhase. Here Alt,
        /// HelpText and Text all read "Finish Draft Phase".
        /// </summary>
        public virtual MVCViewButton InitializeFinishProcedureDraftPhaseButtonGenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            var helpText = new StringValueWrapper("Finish Draft Phase");
            var textFinishProcedureDraftPhaseButtonGen = new StringValueWrapper("Finish Draft Phase");
            var result =  new MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkArea.btnFinishProcedureDraftPhaseButtonGen@") {
                Controller = this,
                Id = string.Format("btnFinishProcedureDraftPhaseButtonGen_{0}", rowIdxWidgets),
                CssClass = "btn btn-sm btn-secondary",
                IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.IsFinishProcedureDraftPhaseAvailable.Value, true)),
                Alt = new StringValueWrapper("Finish Draft Phase"),
                ParentElement = parent,
                HelpText = helpText,
                Title = textFinishProcedureDraftPhaseButtonGen,
                Text = textFinishProcedureDraftPhaseButtonGen
            };
            if (result.Text is StringFormatValueWrapper) {
                var sentenceValues = new List<object>();
                var stringFormatLabel = result.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatLabel.Values) {
                    sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The ActionName here must stay in step with the service action key passed just below,
            // "BuyerDossierWorkArea.FinishProcedureDraftPhase".
            result.OnClick.Add(new MVCViewElementCallActionTrigger() {
                AreaName = AREA_NAME,
                ControllerName = this.ControllerName,
                ActionName = "FinishProcedureDraftPhase",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
            });
            GetServiceActionConfiguration(new string[] {
                    "BuyerDossierWorkArea.FinishProcedureDraftPhase"}, result);
            return result;
        }
        /// <summary>
        /// Follows the same pattern again, gated by IsFinishRequestAvailable and calling
        /// FinishRequest. The visible text is the short "Finish", while Alt holds "Finish Request".
        /// </summary>
        public virtual MVCViewButton InitializeFinishRequestElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            var helpText = new StringValueWrapper("Finish");
            var textFinishRequest = new StringValueWrapper("Finish");
            var result =  new MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkArea.btnFinishRequest@") {
                Controller = this,
                Id = string.Format("btnFinishRequest_{0}", rowIdxWidgets),
                CssClass = "btn btn-sm btn-secondary",
                IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.IsFinishRequestAvailable.Value, true)),
                Alt = new StringValueWrapper("Finish Request"),
                ParentElement = parent,
                HelpText = helpText,
                Title = textFinishRequest,
                Text = textFinishRequest
            };
            // The same format-wrapper handling as the other buttons; it only has an effect if Text
            // is a StringFormatValueWrapper.
            if (result.Text is StringFormatValueWrapper) {
                var sentenceValues = new List<object>();
                var stringFormatLabel = result.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatLabel.Values) {
                    sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The FinishRequest action and the "BuyerDossierWorkArea.FinishRequest" key below name
            // the same operation.
            result.OnClick.Add(new MVCViewElementCallActionTrigger() {
                AreaName = AREA_NAME,
                ControllerName = this.ControllerName,
                ActionName = "FinishRequest",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
            });
            GetServiceActionConfiguration(new string[] {
                    "BuyerDossierWorkArea.FinishRequest"}, result);
            return result;
        }
        /// <summary>
        /// Top of the E-Auction chain: a table row whose Id, for example "trWidgetEAuction_0" for
        /// index 0, is the prefix that every nested Id below extends.
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetEAuctionElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            var result =  new MVCViewTableRow() {
                Controller = this,
                Id = string.Format("trWidgetEAuction_{0}", rowIdxWidgets),
                ParentElement = parent,
            };
            // A new cell collection is assigned here, so the row ends up holding exactly the one
            // cell built by the next call.
            result.Cells = new MVCViewTableCellCollection() ;
            // The row itself is passed as the parent, so the cell's ParentElement points back to
            // this row before it is added.
            var cell1 = InitializeWidgetEAuctionCell1Element(result, item, rowIdxWidgets);
            result.Cells.Add(cell1);
            return result;
        }
        /// <summary>
        /// Builds the row's single cell. With index 0 its Id is "trWidgetEAuction_0_tdCell1".
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetEAuctionCell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            var result =  new MVCViewTableCell() {
                Controller = this,
                Id = string.Format("trWidgetEAuction_{0}_tdCell1", rowIdxWidgets),
                ParentElement = parent,
            };
            // A fresh child collection receives only the summary widget built next.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var cellEAuction = InitializeWidgetEAuctionCell1EAuctionElement(result, item, rowIdxWidgets);
            result.ChildElements.Add(cellEAuction);
            return result;
        }
        /// <summary>
        /// Builds the E-Auction summary widget inside the cell. Title and HelpText use separate
        /// wrappers with the same text, and WidgetTitle gets a third one.
        /// </summary>
        public virtual MVCViewSummaryWidget InitializeWidgetEAuctionCell1EAuctionElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            var helpText = new StringValueWrapper("E-Auction");
            var textEAuction = new StringValueWrapper("E-Auction");
            // Width is fixed at 300 pixels through Unit.Parse. The Id extends the cell's Id with
            // "_sumEAuction".
            var result =  new MVCViewSummaryWidget("BusinessLine.Tendering.BuyerDossierWorkArea.trWidgetEAuction@_tdCell1_sumEAuction") {
                Controller = this,
                Id = string.Format("trWidgetEAuction_{0}_tdCell1_sumEAuction", rowIdxWidgets),
                Width = Unit.Parse("300px"),
                ParentElement = parent,
                HelpText = helpText,
                Title = textEAuction
            };
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            result.WidgetTitle = new StringValueWrapper("E-Auction");
            // Turns the elevator off and the title on, using the shared FALSE and TRUE wrappers;
            // ContentStartsClosed gets its own new false wrapper.
            result.UseElevator = BooleanValueWrapper.FALSE;
            result.ShowTitle = BooleanValueWrapper.TRUE;
            result.ContentStartsClosed = new BooleanValueWrapper(false);
            // Enum.Parse on the numeric string "0" selects the member whose underlying value is 0.
            // It would throw if the text could not be parsed.
            result.OpenContentPosition = (SummaryWidgetOpenContentPosition)Enum.Parse(typeof(SummaryWidgetOpenContentPosition), "0");
            // The widget's only child is the padding div, which is built with the widget as its
            // parent.
            var cellEAuctionPaddingDiv = InitializeWidgetEAuctionCell1EAuctionPaddingDivElement(result, item, rowIdxWidgets);
            result.ChildElements.Add(cellEAuctionPaddingDiv);
            return result;
        }
        /// <summary>
        /// Builds the div with the PaddingTable CSS class inside the widget. With index 0 its Id is
        /// "trWidgetEAuction_0_tdCell1_sumEAuction_divPaddingDiv".
        /// </summary>
        public virtual MVCViewDiv InitializeWidgetEAuctionCell1EAuctionPaddingDivElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            var result =  new MVCViewDiv() {
                Controller = this,
                Id = string.Format("trWidgetEAuction_{0}_tdCell1_sumEAuction_divPaddingDiv", rowIdxWidgets),
                CssClass = "PaddingTable",
                ParentElement = parent,
            };
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The layout table comes from
            // InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableElement with this div as
            // its parent, and it becomes the div's only child.
            var tableLayoutPaddingDiv = InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableElement(result, item, rowIdxWidgets);
            result.ChildElements.Add(tableLayoutPaddingDiv);
            return result;
        }
    }
}
