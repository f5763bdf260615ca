/*
 * Builds the view elements for a buyer's contract grid and its header: a per-row span showing the
 * contract state, a per-row read-only currency box for the contract value, and a header div
 * holding a context menu and a create-contract button. Per-row methods build a new element on
 * every call and tag its id with the row index. Header methods build each element once, keep it in
 * a field and register it by key. The header div is created first and then builds its two
 * children, which take it as parent. The create button's click action is chosen from the model's
 * selected request and lot settings.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.Mvc.Marketplace.Helpers;
    using AlneDex.Mvc.Marketplace.Shared;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Common.Security;
    using Fenlalio.CommonLibrary.Core;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts.CommonLibrary;
    
    
    public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGridsModel> {
        /// <summary>
        /// Builds a fresh span for one grid row on each call; for row 3 the id becomes
        /// "tdContractStateCol_spnContractStateSpan_3".
        /// </summary>
        public virtual MVCViewSpan InitializeContractStateColContractStateSpanElement(MVCViewElement contractStateColColumn, ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode item, int rowIdxContractGrid) {
            MVCViewSpan contractStateColContractStateSpan = new MVCViewSpan(null);
            contractStateColContractStateSpan.Controller = this;
            contractStateColContractStateSpan.Id = string.Format("tdContractStateCol_spnContractStateSpan_{0}", rowIdxContractGrid);
            contractStateColContractStateSpan.ParentElement = contractStateColColumn;
            MVCViewSpan contractStateColContractStateSpanElement = contractStateColContractStateSpan;
            // The text is the row's State wrapper only when both the row and its state have
            // values; otherwise it is null.
            contractStateColContractStateSpanElement.Text = ((IValueWrapper<string>)(item.HasValue && item.Value.State.HasValue ? item.Value.State : null));
            // A null text fails this type test, so rows without a state get no sentence-values
            // attribute. Only a formatted text gets one.
            if ((((object)contractStateColContractStateSpanElement.Text) is StringFormatValueWrapper)) {
                List<object> contractStateColContractStateSpanSentenceValues = new List<object>();
                StringFormatValueWrapper contractStateColContractStateSpanStringFormat = (contractStateColContractStateSpanElement.Text as StringFormatValueWrapper);
                // Each format value becomes an entry with an empty OriginalValue and its text as
                // TranslatedValue. For two values where the second is missing, the list holds two
                // entries and the second TranslatedValue is "".
                foreach (IValueWrapper<string> item_0 in contractStateColContractStateSpanStringFormat.Values) {
                    contractStateColContractStateSpanSentenceValues.Add(new {
                        OriginalValue = string.Empty,
                        TranslatedValue = (item_0.HasValue ? item_0.Value : string.Empty)
                    });
                }
                // The entries are written as JSON into the data-sentencevalues attribute.
                contractStateColContractStateSpanElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(contractStateColContractStateSpanSentenceValues);
            }
            return contractStateColContractStateSpanElement;
        }
        
        /// <summary>
        /// Builds a fresh, disabled currency box for one grid row. Row 3 gives both id and name
        /// "cbxContractValueNumeric_3", so each posted field name is distinct per row.
        /// </summary>
        public virtual MvcViewCurrencyBox InitializeContractValueNumericElement(MVCViewElement contractValueColColumn, ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode item, int rowIdxContractGrid) {
            StringValueWrapper cbxContractValueNumericHelpText = new StringValueWrapper("");
            MvcViewCurrencyBox cbxContractValueNumeric = new MvcViewCurrencyBox("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.cbxContractValueNumeric@");
            cbxContractValueNumeric.Controller = this;
            cbxContractValueNumeric.Id = string.Format("cbxContractValueNumeric_{0}", rowIdxContractGrid);
            cbxContractValueNumeric.Name = string.Format("cbxContractValueNumeric_{0}", rowIdxContractGrid);
            // ValueNode and IsVisible are delegates, so they read the row's ContractValue when
            // evaluated, not when the box is built.
            cbxContractValueNumeric.ValueNode = () => item.Value.ContractValue;
            cbxContractValueNumeric.CssClass = "TextAlignRight";
            // The box is shown only for rows whose contract value has a value.
            cbxContractValueNumeric.IsVisible = new DelegateValueWrapper<bool?>(() => new bool?(item.Value.ContractValue.HasValue));
            cbxContractValueNumeric.IsEnabled = false;
            cbxContractValueNumeric.ParentElement = contractValueColColumn;
            // HelpText and Title share the same empty wrapper instance.
            cbxContractValueNumeric.HelpText = cbxContractValueNumericHelpText;
            cbxContractValueNumeric.Title = cbxContractValueNumericHelpText;
            MvcViewCurrencyBox cbxContractValueNumericElement = cbxContractValueNumeric;
            cbxContractValueNumericElement.Value = item.Value.ContractValue;
            // A minimum is copied only when the value node exists and its MinValue wrapper is
            // present and holds a value; otherwise the box keeps its own default.
            if (((item.Value.ContractValue != null) 
                        && (item.Value.ContractValue.MinValue != null)
                        && item.Value.ContractValue.MinValue.HasValue)) {
                cbxContractValueNumericElement.MinValue = item.Value.ContractValue.MinValue;
            }
            // The maximum follows the same rule as the minimum.
            if (((item.Value.ContractValue != null) 
                        && (item.Value.ContractValue.MaxValue != null)
                        && item.Value.ContractValue.MaxValue.HasValue)) {
                cbxContractValueNumericElement.MaxValue = item.Value.ContractValue.MaxValue;
            }
            // Amounts show two decimal places in the procedure currency taken from the model.
            cbxContractValueNumericElement.DecimalDigits = new ShortValueWrapper((short)2);
            cbxContractValueNumericElement.CurrencyCode = base.Model.ProcedureCurrency;
            // For an enabled contract value on a row that has a value, the model node gets a
            // NodeId carrying the same per-row name as the box. This ties the node to this
            // element.
            if (item.HasValue
                        && (!object.ReferenceEquals(item.Value.ContractValue, null)
                        && item.Value.ContractValue.IsEnabled)) {
                MVCViewElementNodeIdentifier cbxContractValueNumericElementNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.ContractValue);
                cbxContractValueNumericElementNodeId.Name = string.Format("cbxContractValueNumeric_{0}", rowIdxContractGrid);
                item.Value.ContractValue.NodeId = cbxContractValueNumericElementNodeId;
            }
            return cbxContractValueNumericElement;
        }
        
        /// <summary>
        /// Builds the header action container only once; later calls leave the cached field as it
        /// is.
        /// </summary>
        public virtual void InitializeContractsHeaderActionsElement() {
            if ((this._divContractsHeaderActions == null)) {
                this._divContractsHeaderActions = new MVCViewDiv(null);
                this._divContractsHeaderActions.Controller = this;
                this._divContractsHeaderActions.Id = "divContractsHeaderActions";
                // The div hangs under the summary element held in _sumContractsInfo.
                this._divContractsHeaderActions.ParentElement = this._sumContractsInfo;
                this._divContractsHeaderActions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div field is set before its children are built, because each child copies
                // _divContractsHeaderActions as its ParentElement. Each child is also guarded by a
                // null check, so one built earlier keeps whatever parent it got then.
                this.InitializeContractActionsContextMenuElement();
                this._divContractsHeaderActions.ChildElements.Add(this._cmContractActionsContextMenu);
                this.InitializeCreateContractButtonElement();
                this._divContractsHeaderActions.ChildElements.Add(this._btnCreateContractButton);
                // Registers the div under "ContractsHeaderActions" so it can be looked up by that
                // key.
                this.AddViewElementInstance("ContractsHeaderActions", _divContractsHeaderActions);
            }
        }
        
        /// <summary>
        /// Builds an empty context menu once and registers it under "ContractActionsContextMenu".
        /// No menu items are added here.
        /// </summary>
        public virtual void InitializeContractActionsContextMenuElement() {
            if ((this._cmContractActionsContextMenu == null)) {
                this._cmContractActionsContextMenu = new MVCViewContextMenu(null);
                this._cmContractActionsContextMenu.Controller = this;
                this._cmContractActionsContextMenu.Id = "cmContractActionsContextMenu";
                this._cmContractActionsContextMenu.ParentElement = this._divContractsHeaderActions;
                this.AddViewElementInstance("ContractActionsContextMenu", _cmContractActionsContextMenu);
            }
        }
        
        /// <summary>
        /// Builds the create-contract button once, with its click action depending on the model's
        /// state at build time.
        /// </summary>
        public virtual void InitializeCreateContractButtonElement() {
            if ((this._btnCreateContractButton == null)) {
                // One "Create" wrapper serves as help text, title and caption.
                StringValueWrapper btnCreateContractButtonHelpText = new StringValueWrapper("Create");
                this._btnCreateContractButton = new MVCViewButton("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.btnCreateContractButton");
                this._btnCreateContractButton.Controller = this;
                this._btnCreateContractButton.Id = "btnCreateContractButton";
                this._btnCreateContractButton.CssClass = "WidgetCreateButton pull-right";
                // Visibility is checked when evaluated: the button shows only while the model's
                // IsCreateContractActionAvailable holds exactly true.
                this._btnCreateContractButton.IsVisible = new DelegateValueWrapper<bool?>(() => new bool?(object.Equals(base.Model.IsCreateContractActionAvailable.Value.Value, true)));
                this._btnCreateContractButton.Alt = new StringValueWrapper("Create contract");
                this._btnCreateContractButton.ParentElement = this._divContractsHeaderActions;
                this._btnCreateContractButton.HelpText = btnCreateContractButtonHelpText;
                this._btnCreateContractButton.Title = btnCreateContractButtonHelpText;
                this._btnCreateContractButton.Text = btnCreateContractButtonHelpText;
                // The sentence-values attribute is added only when the caption is a format
                // wrapper, as in the state span above.
                if ((((object)this._btnCreateContractButton.Text) is StringFormatValueWrapper)) {
                    List<object> btnCreateContractButtonSentenceValues = new List<object>();
                    StringFormatValueWrapper btnCreateContractButtonStringFormat = (this._btnCreateContractButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in btnCreateContractButtonStringFormat.Values) {
                        btnCreateContractButtonSentenceValues.Add(new {
                            OriginalValue = string.Empty,
                            TranslatedValue = (item.HasValue ? item.Value : string.Empty)
                        });
                    }
                    this._btnCreateContractButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(btnCreateContractButtonSentenceValues);
                }
                // This condition and the next are exact opposites, so exactly one click trigger is
                // added. With a selected request and DefineLots true, the click goes to
                // SelectLotForContractCreation. In every other case, including DefineLots false or
                // a missing request, it goes to CreateContract.
                if ((!(base.Model.SelectedRequest.HasValue 
                            && (base.Model.DefineLots.HasValue 
                            && base.Model.DefineLots.Value.Value)))) {
                    // Both triggers call the action with an Ajax GET and block the form while it
                    // runs.
                    this._btnCreateContractButton.OnClick.Add(new MVCViewElementCallActionTrigger() {
                        AreaName = this.AreaName,
                        ControllerName = "BuyerWorkAreaSpecificAreaGrids",
                        ActionName = "CreateContract",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get
                    });
                }
                if ((base.Model.SelectedRequest.HasValue 
                            && (base.Model.DefineLots.HasValue 
                            && base.Model.DefineLots.Value.Value))) {
                    this._btnCreateContractButton.OnClick.Add(new MVCViewElementCallActionTrigger() {
                        AreaName = this.AreaName,
                        ControllerName = "BuyerWorkAreaSpecificAreaGrids",
                        ActionName = "SelectLotForContractCreation",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get
                    });
                }
                // Service action configuration is looked up for both possible actions, whichever
                // trigger was attached.
                base.GetServiceActionConfiguration(new string[] {
                            "BuyerWorkAreaSpecificAreaGrids.CreateContract",
                            "BuyerWorkAreaSpecificAreaGrids.SelectLotForContractCreation"}, this._btnCreateContractButton);
                // Registers the finished button under "CreateContractButton".
                this.AddViewElementInstance("CreateContractButton", _btnCreateContractButton);
            }
        }
    }
}
