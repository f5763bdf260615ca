/*
 * Builds the view elements for the award and contract areas of a buyer work area page: a per-row
 * label for the award value, the award header actions with their context menu and create button,
 * and the contracts summary widget. Each Initialize method other than the label one fills a shared
 * field only while it is null, sets Controller, Id, parent and texts, and registers the element
 * through AddViewElementInstance. Container initializers assign their own field before calling the
 * child initializers, so each child can take the container as its ParentElement. Visibility rules
 * are delegates read from the model when evaluated.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using System.Web.Security;
using System.Web.SessionState;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.Translations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using ServicesContract = AlneDex.BLTemplate.Services;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated
     : BuyerDossierDocumentControllerBase<BuyerWorkAreaSpecificAreaGridsModel>
    {
        /// <summary>
        /// Not cached, unlike the other initializers: a new label is built on every call, one per
        /// grid row, and rowIdxAwardGrid keeps the Ids distinct, e.g. row 3 gives
        /// "lblAwardValueLabel_3".
        /// </summary>
        public virtual MVCViewLabel InitializeAwardValueLabelElement(MVCViewElement awardValueColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxAwardGrid)
        {
            StringValueWrapper helpText = new StringValueWrapper(" - ");

            MVCViewLabel lblAwardValueLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.lblAwardValueLabel@");
            lblAwardValueLabel.Controller = this;
            lblAwardValueLabel.Id = string.Format("lblAwardValueLabel_{0}", rowIdxAwardGrid);
            // The delegate captures item and runs when visibility is asked for, so the " - "
            // placeholder shows only for rows whose AwardTotalPrice has no value.
            lblAwardValueLabel.IsVisible = new DelegateValueWrapper<bool?>(delegate()
            {
                return (!item.Value.AwardTotalPrice.HasValue).Equals(true);
            });
            lblAwardValueLabel.ParentElement = awardValueColColumn;
            lblAwardValueLabel.HelpText = helpText;
            lblAwardValueLabel.Title = helpText;
            lblAwardValueLabel.Text = helpText;
            // For a format wrapper, each argument value goes into the data-sentencevalues
            // attribute as JSON, with a missing value written as an empty string.
            if (lblAwardValueLabel.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatStringValueWrapperLblAwardValueLabel = lblAwardValueLabel.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> item_ in formatStringValueWrapperLblAwardValueLabel.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = item_.HasValue ? item_.Value : string.Empty });
                }
                lblAwardValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            return lblAwardValueLabel;
        }

        public virtual void InitializeAwardHeaderActionsElement()
        {
            // The null check means repeated calls keep the first div and its children rather than
            // adding them again.
            if (_divAwardHeaderActions == null)
            {
                // The div is stored in its field before the children are built, because both child
                // initializers read _divAwardHeaderActions for their ParentElement.
                _divAwardHeaderActions = new MVCViewDiv();
                _divAwardHeaderActions.Controller = this;
                _divAwardHeaderActions.Id = "divAwardHeaderActions";
                // Takes whatever _sumAwards holds at call time, so the awards summary should exist
                // before this runs if the parent link is needed.
                _divAwardHeaderActions.ParentElement = _sumAwards;
                _divAwardHeaderActions.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // If the context menu was already created by an earlier direct call, its null
                // guard skips it, and its ParentElement stays at the value that call saw.
                this.InitializeActionsAwardsContextMenuElement();
                _divAwardHeaderActions.ChildElements.Add(_cmActionsAwardsContextMenu);

                this.InitializeCreateAwardButtonElement();
                _divAwardHeaderActions.ChildElements.Add(_btnCreateAwardButton);

                this.AddViewElementInstance("AwardHeaderActions", _divAwardHeaderActions);
            }
        }

        public virtual void InitializeActionsAwardsContextMenuElement()
        {
            // Created at most once per controller instance and registered under
            // "ActionsAwardsContextMenu".
            if (_cmActionsAwardsContextMenu == null)
            {
                _cmActionsAwardsContextMenu = new MVCViewContextMenu();
                _cmActionsAwardsContextMenu.Controller = this;
                _cmActionsAwardsContextMenu.Id = "cmActionsAwardsContextMenu";
                _cmActionsAwardsContextMenu.ParentElement = _divAwardHeaderActions;

                this.AddViewElementInstance("ActionsAwardsContextMenu", _cmActionsAwardsContextMenu);
            }
        } 

        public virtual void InitializeCreateAwardButtonElement()
        {
            if (this._btnCreateAwardButton == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("Create");

                this._btnCreateAwardButton = new MVCViewButton("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.btnCreateAwardButton");
                this._btnCreateAwardButton.Controller = this;
                this._btnCreateAwardButton.Id = "btnCreateAwardButton";
                this._btnCreateAwardButton.CssClass = "WidgetCreateButton pull-right";
                // Read from the model each time visibility is evaluated, so it follows changes to
                // IsCreateAwardActionAvailable after creation.
                this._btnCreateAwardButton.IsVisible = new DelegateValueWrapper<bool?>(delegate()
                {
                    return base.Model.IsCreateAwardActionAvailable.Value.Equals(true);
                });
                // Unlike IsVisible, this is evaluated once when the button is built; later changes
                // to IsGridActionsAvailable do not change it.
                this._btnCreateAwardButton.IsEnabled = base.Model.IsGridActionsAvailable.Value.Equals(true);
                // The Alt text comes from a translation lookup, while the visible text, title and
                // help text use the literal "Create".
                this._btnCreateAwardButton.Alt = new StringValueWrapper(RuntimeInformation.Instance.Site.Translation.Translate("MarketAwardsHeaderActions_CreateAwardButton_Alt"));
                this._btnCreateAwardButton.ParentElement = _divAwardHeaderActions;
                this._btnCreateAwardButton.HelpText = helpText;
                this._btnCreateAwardButton.Title = helpText;
                this._btnCreateAwardButton.Text = helpText;
                // Same sentence-value handling as the award label: format arguments are serialized
                // into data-sentencevalues, with absent values written as empty strings.
                if (this._btnCreateAwardButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatStringValueWrapperBtnCreateAwardButton = this._btnCreateAwardButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item_ in formatStringValueWrapperBtnCreateAwardButton.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = item_.HasValue ? item_.Value : string.Empty });
                    }
                    this._btnCreateAwardButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click sends an Ajax GET to the CreateAward action of this controller in the
                // Tendering area and blocks the form while it runs.
                this._btnCreateAwardButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = "Tendering",
                    ControllerName = "BuyerWorkAreaSpecificAreaGrids",
                    ActionName = "CreateAward",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get
                });
                // The key follows the Controller.Action pattern of the trigger above, so it must
                // change along with the action name.
                this.GetServiceActionConfiguration(new string[]
                {
                    "BuyerWorkAreaSpecificAreaGrids.CreateAward"
                }, this._btnCreateAwardButton);

                this.AddViewElementInstance("CreateAwardButton", _btnCreateAwardButton);
            }
        }

        public virtual void InitializeContractsInfoElement()
        {
            if (_sumContractsInfo == null)
            {
                // Help text and title are translated, but WidgetTitle below uses the untranslated
                // literal "Contracts".
                StringValueWrapper helpText = new StringValueWrapper(RuntimeInformation.Instance.Site.Translation.Translate("Contracts"));

                this._sumContractsInfo = new MVCViewSummaryWidget("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.sumContractsInfo");
                this._sumContractsInfo.Controller = this;
                this._sumContractsInfo.Id = "sumContractsInfo";
                this._sumContractsInfo.CssClass = "FormContainer";
                this._sumContractsInfo.HelpText = helpText;
                this._sumContractsInfo.Title = helpText;
                // Both collections are created here, before the header actions and grid are added
                // to them below.
                this._sumContractsInfo.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
                this._sumContractsInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this._sumContractsInfo.WidgetTitle = new StringValueWrapper(@"Contracts");
                this._sumContractsInfo.UseElevator = BooleanValueWrapper.FALSE;
                this._sumContractsInfo.ShowTitle = BooleanValueWrapper.TRUE;
                // The widget opens with its content shown, and open content is placed at the top.
                this._sumContractsInfo.ContentStartsClosed = new BooleanValueWrapper(false);
                this._sumContractsInfo.OpenContentPosition = SummaryWidgetOpenContentPosition.Top;
                
                // The widget's See more link sends an Ajax GET to SeeMoreContracts and blocks the
                // form while it runs.
                _sumContractsInfo.SeeMore.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = "Tendering",
                    ControllerName = "BuyerWorkAreaSpecificAreaGrids",
                    ActionName = "SeeMoreContracts",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get
                });
                this.GetServiceActionConfiguration(new string[]
                {
                    "BuyerWorkAreaSpecificAreaGrids.SeeMoreContracts"
                }, _sumContractsInfo.SeeMore);
                
                
                // Header actions go into the widget header and the contract grid into its body,
                // each through its own initializer.
                this.InitializeContractsHeaderActionsElement();
                _sumContractsInfo.HeaderChildElements.Add(_divContractsHeaderActions);
                
                this.InitializeContractGridElement();
                _sumContractsInfo.ChildElements.Add(_grdContractGrid);
                
                // The widget is kept in ViewData under its Id as well as being registered as the
                // "ContractsInfo" instance.
                ViewData["sumContractsInfo"] = this._sumContractsInfo;
                
                this.AddViewElementInstance("ContractsInfo", _sumContractsInfo);
            }
        }    
    }
} 
