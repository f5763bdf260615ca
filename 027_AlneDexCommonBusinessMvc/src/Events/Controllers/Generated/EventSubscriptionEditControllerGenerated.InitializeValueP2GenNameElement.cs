/*
 * Builds part of the view element tree for the event subscription edit screen: a span showing one
 * condition row's parameter value, the button row under the conditions table with its Remove
 * Selected and Add Markets buttons, and a hidden configuration div holding a field set. Every
 * initializer except the per-row span one is lazy: it creates its element only while the backing
 * field is null, points ParentElement at the parent's field, then calls each child's initializer
 * and adds that child's field to its own collection. Calling a parent once therefore builds its
 * whole subtree, and later calls change nothing. Text wrappers of the format kind have their
 * values copied into a data-sentencevalues attribute, and buttons receive click triggers and a
 * service action configuration.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Configuration;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataGrid;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.MenuButtons;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.UserSession.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.MenuButtons.Generic.Trigger;
    using AlneDex.CommonBusiness.Mvc.MenuButtons;
    using AlneDex.CommonBusiness.Mvc.MenuButtons.Generic;
    using AlneDex.CommonBusiness.Mvc.UserSession.Models.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.CommonBusiness.Mvc.Attributes;
    using AlneDex.CategorizationSystem.Mvc.Contracts.Helpers;
    using AlneDex.CategorizationSystem.MetaModel.Flags;
    using Fenlalio.Helpers;
    using Fenlalio.ServiceHelpers;
    using Fenlalio.ServiceHelpers.Translation;
    using Fenlalio.CommonLibrary.MvcLib.ResourceControl;
    using System.Web.Hosting;
    using Fenlalio.CommonLibrary.Helpers.Diagnostics;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    
    public abstract partial class EventSubscriptionEditControllerGenerated : CommonBusinessControllerBase<EventSubscriptionEditModel>
    {

        /// <summary>
        /// Unlike the lazy initializers, this builds a new span on every call, so the caller owns
        /// the result; the row index makes the Id unique per row, for example row 3 gives
        /// "tdValueP2Gen_spnName_3".
        /// </summary>
        public virtual MVCViewSpan InitializeValueP2GenNameElement(MVCViewElement valueColumn, EventSubscriptionParameterModelValueNode item, int rowIdxConditionsList)
        {
            // ValueNode is a lambda, so item.Value.ParameterValue is read whenever the element
            // asks for it, not once here.
            MVCViewSpan result = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tdValueP2Gen_spnName_{0}", rowIdxConditionsList),
                ValueNode = () => item.Value.ParameterValue,
                ParentElement = valueColumn
            };
            // Text is the parameter value only when both the item and its ParameterValue have
            // values; otherwise it is null and the format check below is false.
            result.Text = ((item.HasValue && item.Value.ParameterValue.HasValue)? item.Value.ParameterValue : null);
            // Each format value becomes an entry with an empty i18nCode and its value, or an empty
            // string when the value is absent; two values with the second missing give two
            // entries, the second with an empty Value.
            if (result.Text is StringFormatValueWrapper)
            {
                var jsonObject = new List<object>();
                var fuxValuesHolder = result.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in fuxValuesHolder.Values)
                {
                    jsonObject.Add(new { i18nCode = string.Empty, Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty) });
                }

                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonObject);
            }
            // This test uses a reference null check plus IsEnabled rather than HasValue, so only
            // enabled values get a node identifier, and its Name equals the span Id, tying the
            // value node to this row's span.
            if (item.HasValue && !object.ReferenceEquals(item.Value.ParameterValue, null) && item.Value.ParameterValue.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.ParameterValue);
                nodeId.Name = string.Format("tdValueP2Gen_spnName_{0}", rowIdxConditionsList);
                item.Value.ParameterValue.NodeId = nodeId;
            }
            return result;
        }
        
        /// <summary>
        /// ParentElement copies the row field's value at construction, so if this runs before the
        /// row field is set the cell keeps a null parent; the cell gets the Validation CSS class
        /// and no children.
        /// </summary>
        public virtual void InitializeConditionsP2GenConditionsTableRow1Cell3Element()
        {
            if (_fdsConditionsP2GenTblConditionsTableTrRow1TdCell3 == null)
            {
                _fdsConditionsP2GenTblConditionsTableTrRow1TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsConditionsP2Gen_tblConditionsTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsConditionsP2GenTblConditionsTableTrRow1
                };
            }
        }
        
        public virtual void InitializeConditionsP2GenConditionsTableRowButtonsElement()
        {
            if (_fdsConditionsP2GenTblConditionsTableTrRowButtons == null)
            {
                _fdsConditionsP2GenTblConditionsTableTrRowButtons = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsConditionsP2Gen_tblConditionsTable_trRowButtons",
                    ParentElement = _fdsConditionsP2GenTblConditionsTable
                };
                // Cell2 is added before Cell1, so the collection holds them in that order rather
                // than in numeric order.
                _fdsConditionsP2GenTblConditionsTableTrRowButtons.Cells = new MVCViewTableCellCollection();
                // Each child initializer runs after the row field is assigned, because the child
                // reads that field for its ParentElement; swapping the order would leave the child
                // without a parent.
                this.InitializeConditionsP2GenConditionsTableRowButtonsCell2Element();
                 _fdsConditionsP2GenTblConditionsTableTrRowButtons.Cells.Add(_fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell2);
                this.InitializeConditionsP2GenConditionsTableRowButtonsCell1Element();
                 _fdsConditionsP2GenTblConditionsTableTrRowButtons.Cells.Add(_fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1);
            }
        }
        
        /// <summary>
        /// A plain empty cell; it is the first entry in the button row's cell collection.
        /// </summary>
        public virtual void InitializeConditionsP2GenConditionsTableRowButtonsCell2Element()
        {
            if (_fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell2 == null)
            {
                _fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsConditionsP2Gen_tblConditionsTable_trRowButtons_tdCell2",
                    ParentElement = _fdsConditionsP2GenTblConditionsTableTrRowButtons
                };
            }
        }
        
        public virtual void InitializeConditionsP2GenConditionsTableRowButtonsCell1Element()
        {
            if (_fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1 == null)
            {
                _fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsConditionsP2Gen_tblConditionsTable_trRowButtons_tdCell1",
                    ParentElement = _fdsConditionsP2GenTblConditionsTableTrRowButtons
                };
                // The collection is created before the child is added; adding to a null
                // ChildElements would fail.
                _fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeConditionsP2GenConditionsTableRowButtonsCell1ButtonsElement();
                 _fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1.ChildElements.Add(_fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1DivButtons);
            }
        }
        
        public virtual void InitializeConditionsP2GenConditionsTableRowButtonsCell1ButtonsElement()
        {
            if (_fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1DivButtons == null)
            {
                _fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1DivButtons = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "fdsConditionsP2Gen_tblConditionsTable_trRowButtons_tdCell1_divButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1
                };
                // The Remove Selected button is added before Add Markets, fixing their order
                // within the button line div.
                _fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRemoveSelectedMarketsElement();
                 _fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1DivButtons.ChildElements.Add(_btnRemoveSelectedMarkets);
                this.InitializeAddMarketsElement();
                 _fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1DivButtons.ChildElements.Add(_btnAddMarkets);
            }
        }
        
        /// <summary>
        /// One wrapper serves as help text, title and text. IsVisible is a delegate, so it is
        /// evaluated when read: the button shows only while the current subscription's Parameters
        /// has a value with more than zero child nodes, so an empty condition list hides it.
        /// </summary>
        public virtual void InitializeRemoveSelectedMarketsElement()
        {
            if (_btnRemoveSelectedMarkets == null)
            {
                StringValueWrapper valueWrapper = new StringValueWrapper("Remove Selected");
                _btnRemoveSelectedMarkets = new MVCViewButton("CommonBusiness.Events.EventSubscriptionEdit.btnRemoveSelectedMarkets")
                {
                    Controller = this,
                    Id = "btnRemoveSelectedMarkets",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentEventSub.Value.Parameters.HasValue && Model.CurrentEventSub.Value.Parameters.Value.ChildNodesCount > 0),
                    ParentElement = _fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1DivButtons,
                    HelpText = valueWrapper,
                    Title = valueWrapper,
                    Text = valueWrapper,
                };
                // Same sentence-values serialization as in the span initializer, applied to the
                // button text.
                if (_btnRemoveSelectedMarkets.Text is StringFormatValueWrapper)
                {
                    var jsonObject = new List<object>();
                    var fuxValuesHolder = _btnRemoveSelectedMarkets.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in fuxValuesHolder.Values)
                    {
                        jsonObject.Add(new { i18nCode = string.Empty, Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty) });
                    }

                    _btnRemoveSelectedMarkets.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonObject);
                }
                // Clicking posts by Ajax to RemoveSelectedMarket in this controller's area while
                // blocking the form; the argument named grdConditionsListSelection carries the
                // multi-row selection of the grid whose Id GetId resolves for grdConditionsList.
                _btnRemoveSelectedMarkets.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = EventSubscriptionEditControllerGenerated.AREA_NAME,
                        ControllerName = "EventSubscriptionEdit",
                        ActionName = "RemoveSelectedMarket",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument
                            {
                                Name = "grdConditionsListSelection",
                                Value = new MVCViewSelectionArgumentValue
                                {
                                    GridId = GetId("grdConditionsList"),
                                    MultiSelection = true
                                }
                            }
                        )
                    }
                );

                // The key passed names the same action that the click trigger calls, and the
                // button is passed along with it.
                GetServiceActionConfiguration(new[] { "EventSubscriptionEdit.RemoveSelectedMarket" }, _btnRemoveSelectedMarkets);
            }
        }
        
        public virtual void InitializeAddMarketsElement()
        {
            if (_btnAddMarkets == null)
            {
                // One wrapper again supplies help text, title and text; this button has no
                // visibility delegate.
                StringValueWrapper valueWrapper = new StringValueWrapper("Add Markets");
                _btnAddMarkets = new MVCViewButton("CommonBusiness.Events.EventSubscriptionEdit.btnAddMarkets")
                {
                    Controller = this,
                    Id = "btnAddMarkets",
                    ParentElement = _fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1DivButtons,
                    HelpText = valueWrapper,
                    Title = valueWrapper,
                    Text = valueWrapper,
                };
                // Same sentence-values serialization as in the other initializers.
                if (_btnAddMarkets.Text is StringFormatValueWrapper)
                {
                    var jsonObject = new List<object>();
                    var fuxValuesHolder = _btnAddMarkets.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in fuxValuesHolder.Values)
                    {
                        jsonObject.Add(new { i18nCode = string.Empty, Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty) });
                    }

                    _btnAddMarkets.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonObject);
                }
                // Opens MultipleFiltered of MarketSearchView in the Administration area inside the
                // ChooseMarkets dialog, passing the model key as parentModelKey. The callback URL
                // points to this controller's AddMarkets action. Model.ModelKey.Value is read
                // here, when the button is built, so Model must already be set when this runs.
                // Escape is set not to close the dialog, while ModalClose is enabled, a title is
                // shown and the iframe scrolls.
                _btnAddMarkets.OnClick.Add(
                    new MVCViewElementOpenPageInModalDialogBoxTrigger
                    {
                        ModalDialogId = "ChooseMarkets",
                        AreaName = "Administration",
                        CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, EventSubscriptionEditControllerGenerated.AREA_NAME, "EventSubscriptionEdit", "AddMarkets", false),
                        ControllerName = "MarketSearchView",
                        ActionName = "MultipleFiltered",
                        Arguments = new MVCViewArgumentCollection(  
                            new MVCViewArgument()
                            {
                                Name = "parentModelKey",
                                Value = Model.ModelKey
                            }
                        ),
                        ScrollBar = false,
                        EscClose = false,
                        ModalClose = true,
                        ShowTitle = true,
                        IframeScrollBar = true,
                    }
                );
                
                // The key here names the dialog's target action, not the AddMarkets callback.
                GetServiceActionConfiguration(new[] { "MarketSearchView.MultipleFiltered" }, _btnAddMarkets);
            }
        }
        
        /// <summary>
        /// IsVisible always returns false, so this div and its configuration subtree are built but
        /// hidden; its parent is a form table cell whose field must already be assigned.
        /// </summary>
        public virtual void InitializeConfigurationsDIVElement()
        {
            if (_divConfigurationsDIV == null)
            {
                // As elsewhere, ParentElement takes the parent field's current value, which is
                // null if the form cell has not been initialized yet.
                _divConfigurationsDIV = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divConfigurationsDIV",
                    IsVisible = new DelegateValueWrapper<bool?>(() => false),
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1
                };
                _divConfigurationsDIV.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeConfigurationGenElement();
                 _divConfigurationsDIV.ChildElements.Add(_fdsConfigurationGen);
            }
        }
        
        /// <summary>
        /// Legend, title and help text share one wrapper, and the SentenceCode names the help text
        /// sentence for this field set.
        /// </summary>
        public virtual void InitializeConfigurationGenElement()
        {
            if (_fdsConfigurationGen == null)
            {
                // This wrapper is built only while the field is null, so the strings are created
                // once per controller instance.
                StringValueWrapper valueWrapper = new StringValueWrapper("Configuration");
                _fdsConfigurationGen = new MVCViewFieldSet("CommonBusiness.Events.EventSubscriptionEdit.fdsConfigurationGen")
                {
                    Controller = this,
                    Id = "fdsConfigurationGen",
                    ParentElement = _divConfigurationsDIV,
                    HelpText = valueWrapper,
                    Title = valueWrapper,
                    Legend = valueWrapper,
                    SentenceCode = "CommonBusiness.Events.EventSubscriptionEdit.fdsConfigurationGen.ScreenElementHelpText"
                };
                _fdsConfigurationGen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table field is added only after its initializer has run, so the collection
                // receives the built table instead of null.
                this.InitializeEventConfigurationTableElement();
                 _fdsConfigurationGen.ChildElements.Add(_tblEventConfigurationTable);
            }
        }
    }
}
