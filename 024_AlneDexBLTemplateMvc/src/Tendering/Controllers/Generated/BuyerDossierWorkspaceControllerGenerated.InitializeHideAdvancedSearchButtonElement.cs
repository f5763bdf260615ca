/*
 * Lazily builds the view elements of the buyer dossier workspace's advanced-search action bar and
 * its list header. The action bar holds the Hide and Show toggles, the Search button, the Reset
 * Search link and a clear spacer; the header is a filter-and-ordering div, table and row. Each
 * Initialize method checks its backing field for null, creates the element once, points
 * ParentElement at a container field and wires OnClick triggers to controller actions. Container
 * initializers call their children's initializers and then add the child fields. ParentElement
 * therefore takes whatever the container field holds at that moment, which is null if the
 * container has not been built yet.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Enums;
    using Fenlalio.CommonLibrary.Globalization;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Validation.Validators;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Plugins;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib;

    public abstract partial class BuyerDossierWorkspaceControllerGenerated : BusinessLineControllerBase<Models.BuyerDossierWorkspaceModel>
    {
        #region Element initialization methods
        /// <summary>
        /// Builds the Hide toggle once and caches it in _btnHideAdvancedSearchButton. Later calls
        /// return at the null check, so properties changed on the button after the first call are
        /// kept.
        /// </summary>
        public virtual void InitializeHideAdvancedSearchButtonElement()
        {
            if (_btnHideAdvancedSearchButton == null)
            {
                // One wrapper instance feeds HelpText, Title and Text, so all three read "Hide".
                // Assigning a new wrapper to one of these properties later leaves the other two
                // unchanged.
                var divBuyerDossierWorkspaceDetailWidth2Right6ButtonsText = new StringValueWrapper("Hide");
                // IsVisible is a delegate, so it is read from the model flag when evaluated rather
                // than fixed now. When ShowAdvancedSearchFields is true, Hide is visible and Show
                // is not. ParentElement gets the current _divAdvancedSearchActionsDiv, which is
                // null if the actions div is not built yet.
                _btnHideAdvancedSearchButton = new MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkspace.btnHideAdvancedSearchButton")
                {
                    Controller = this,
                    Id = "btnHideAdvancedSearchButton",
                    CssClass = "FenlalioDetailButtonRound pull-right",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() =>  Model.ShowAdvancedSearchFields.Value.Value),
                    ParentElement = _divAdvancedSearchActionsDiv,
                    HelpText = divBuyerDossierWorkspaceDetailWidth2Right6ButtonsText,
                    Title = divBuyerDossierWorkspaceDetailWidth2Right6ButtonsText,
                    Text = divBuyerDossierWorkspaceDetailWidth2Right6ButtonsText,
                };
                // The caption here is a plain StringValueWrapper, so this branch runs only if Text
                // is later a StringFormatValueWrapper; then its values go to the client as JSON
                // with an empty name each.
                if (_btnHideAdvancedSearchButton.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var valueWrapper = _btnHideAdvancedSearchButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> value in valueWrapper.Values)
                    {
                        // A value wrapper without a value becomes an empty string, so the
                        // serialized list keeps one entry per format value and positions stay
                        // aligned.
                        values.Add(new { Name = String.Empty, Value = value.HasValue ? value.Value : String.Empty }); 
                    }
                    // Worked case: format values "3" and one unset value yield two entries, Value
                    // "3" and then Value "", in that order. They are stored under
                    // data-sentencevalues.
                    _btnHideAdvancedSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Clicking Hide makes an Ajax GET to ChangeAdvancedSearchFieldsVisibility with
                // BlockForm set, sending showAdvancedSearchFields=false and
                // showAdvancedSearchFieldsWhenHasNoResults=false.
                _btnHideAdvancedSearchButton.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "BuyerDossierWorkspace",
                        ActionName = "ChangeAdvancedSearchFieldsVisibility",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument{Name="showAdvancedSearchFields",Value=new BooleanValueWrapper(false)},new MVCViewArgument{Name="showAdvancedSearchFieldsWhenHasNoResults",Value=new BooleanValueWrapper(false)}})
                    });
                // Binds the button to the service action's configuration, such as permissions; the
                // key must match "Controller.Action" of the trigger above.
                GetServiceActionConfiguration(new List<String>() {"BuyerDossierWorkspace.ChangeAdvancedSearchFieldsVisibility"}, _btnHideAdvancedSearchButton); 
            }
        }

        /// <summary>
        /// Mirrors the Hide toggle: same container, CSS class, action and configuration key. Only
        /// the caption, the sense of IsVisible and the first argument differ. Example: with the
        /// flag false, Show is visible and clicking it sends showAdvancedSearchFields=true.
        /// </summary>
        public virtual void InitializeShowAdvancedSearchButtonElement()
        {
            if (_btnShowAdvancedSearchButton == null)
            {
                var divBuyerDossierWorkspaceDetailWidth2Right6ButtonsText = new StringValueWrapper("Show");
                _btnShowAdvancedSearchButton = new MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkspace.btnShowAdvancedSearchButton")
                {
                    Controller = this,
                    Id = "btnShowAdvancedSearchButton",
                    CssClass = "FenlalioDetailButtonRound pull-right",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() =>  !Model.ShowAdvancedSearchFields.Value.Value),
                    ParentElement = _divAdvancedSearchActionsDiv,
                    HelpText = divBuyerDossierWorkspaceDetailWidth2Right6ButtonsText,
                    Title = divBuyerDossierWorkspaceDetailWidth2Right6ButtonsText,
                    Text = divBuyerDossierWorkspaceDetailWidth2Right6ButtonsText,
                };
                if (_btnShowAdvancedSearchButton.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    // The as-cast cannot give null here, because the is-check just above passed
                    // for the same Text value.
                    var valueWrapper = _btnShowAdvancedSearchButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> value in valueWrapper.Values)
                    {
                        // Entries here use Name and Value keys, while the label and link builders
                        // elsewhere in this class write staticText and resourceCode. Anything
                        // reading the attribute must accept the shape that each element produces.
                        values.Add(new { Name = String.Empty, Value = value.HasValue ? value.Value : String.Empty }); 
                    }
                    _btnShowAdvancedSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                _btnShowAdvancedSearchButton.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "BuyerDossierWorkspace",
                        ActionName = "ChangeAdvancedSearchFieldsVisibility",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument{Name="showAdvancedSearchFields",Value=new BooleanValueWrapper(true)},new MVCViewArgument{Name="showAdvancedSearchFieldsWhenHasNoResults",Value=new BooleanValueWrapper(false)}})
                    });
                // Uses the same key as Hide, because both toggles call the same
                // ChangeAdvancedSearchFieldsVisibility action.
                GetServiceActionConfiguration(new List<String>() {"BuyerDossierWorkspace.ChangeAdvancedSearchFieldsVisibility"}, _btnShowAdvancedSearchButton); 
            }
        }

        /// <summary>
        /// Builds the Search button once, styled "btn btn-main" rather than with the round toggle
        /// class, and placed in the same actions div.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            if (_btnSearchButton == null)
            {
                var divBuyerDossierWorkspaceDetailWidth2Right6ButtonsText = new StringValueWrapper("Search");
                // IsEnabled is given the flag's value once at build time, not through a delegate
                // like the toggles' IsVisible. Because the button is cached, a later change of
                // ShowAdvancedSearchFields does not re-evaluate it unless the field is cleared and
                // rebuilt.
                _btnSearchButton = new MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkspace.btnSearchButton")
                {
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass = "btn btn-main pull-right",
                    IsEnabled = Model.ShowAdvancedSearchFields.Value.Value,
                    ParentElement = _divAdvancedSearchActionsDiv,
                    HelpText = divBuyerDossierWorkspaceDetailWidth2Right6ButtonsText,
                    Title = divBuyerDossierWorkspaceDetailWidth2Right6ButtonsText,
                    Text = divBuyerDossierWorkspaceDetailWidth2Right6ButtonsText,
                };
                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var valueWrapper = _btnSearchButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> value in valueWrapper.Values)
                    {
                        values.Add(new { Name = String.Empty, Value = value.HasValue ? value.Value : String.Empty }); 
                    }
                    _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // A postback trigger with BypassFormSubmit false submits the form, so the entered
                // search fields reach FilterBuyerDossierBySearch; the toggles instead call with
                // fixed arguments.
                _btnSearchButton.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "FilterBuyerDossierBySearch",
                    UseAjax = true,
                    BlockForm = true,
                });
                // The key spells the controller as the literal "BuyerDossierWorkspace", while the
                // trigger above takes it from the ControllerName property.
                GetServiceActionConfiguration(new List<String>() {"BuyerDossierWorkspace.FilterBuyerDossierBySearch"}, _btnSearchButton); 
            }
        }

        /// <summary>
        /// Builds the Reset Search link once. It is an MVCViewLink rather than a button, and its
        /// Alt gets its own wrapper with the same text, so Alt does not share the caption wrapper.
        /// </summary>
        public virtual void InitializeResetSearchLinkElement()
        {
            if (_lnkResetSearchLink == null)
            {
                var divBuyerDossierWorkspaceDetailWidth2Right6ButtonsText = new StringValueWrapper("Reset Search");
                // OpenInNewWindow is a delegate that always yields false, so the link never asks
                // for a new window.
                _lnkResetSearchLink = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace.lnkResetSearchLink")
                {
                    Controller = this,
                    Id = "lnkResetSearchLink",
                    CssClass = "FenlalioBlueButtonLH30 ActionLink pull-right",
                    Alt = new StringValueWrapper("Reset Search"),
                    ParentElement = _divAdvancedSearchActionsDiv,
                    HelpText = divBuyerDossierWorkspaceDetailWidth2Right6ButtonsText,
                    Title = divBuyerDossierWorkspaceDetailWidth2Right6ButtonsText,
                    Text = divBuyerDossierWorkspaceDetailWidth2Right6ButtonsText,
                    OpenInNewWindow = new DelegateValueWrapper<Boolean>(() =>  false),
                };
                if (_lnkResetSearchLink.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var valueWrapper = _lnkResetSearchLink.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> value in valueWrapper.Values)
                    {
                        values.Add(new { Name = String.Empty, Value = value.HasValue ? value.Value : String.Empty }); 
                    }
                    _lnkResetSearchLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // ResetSearch is called by Ajax GET with no arguments. Unlike the toggles, nothing
                // from the page or a fixed flag is sent; the action works only from the request
                // and model key.
                _lnkResetSearchLink.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "BuyerDossierWorkspace",
                        ActionName = "ResetSearch",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get
                    });
                GetServiceActionConfiguration(new List<String>() {"BuyerDossierWorkspace.ResetSearch"}, _lnkResetSearchLink); 
            }
        }

        /// <summary>
        /// Built once with no text, trigger or service configuration; it only contributes its CSS
        /// class inside the actions div.
        /// </summary>
        public virtual void InitializeClearDiv2Element()
        {
            if (_divClearDiv2 == null)
            {
                // Spacer with no view-data key; its class ends the floats of the pull-right
                // controls before it in the actions div.
                _divClearDiv2 = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divClearDiv2",
                    CssClass = "ws_rc_clear",
                    ParentElement = _divAdvancedSearchActionsDiv,
                };
            }
        }

        public virtual void InitializeBuyerDossierFilterAndOrderingDivElement()
        {
            if (_divBuyerDossierFilterAndOrderingDiv == null)
            {
                // Like the other containers, it is created with a null key and no text. The header
                // is later exposed through ViewData instead, and its ws_list_header class is its
                // only styling.
                _divBuyerDossierFilterAndOrderingDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divBuyerDossierFilterAndOrderingDiv",
                    CssClass = "ws_list_header",
                };
                // Children are assigned after the div exists, because the table initializer reads
                // this field as its ParentElement.
                _divBuyerDossierFilterAndOrderingDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBuyerDossierFilterAndOrderingTableElement();
                // Adding after initializing ensures the table field is not null; if it was already
                // built, the cached instance is added as it is.
                _divBuyerDossierFilterAndOrderingDiv.ChildElements.Add(_tblBuyerDossierFilterAndOrderingTable);
                // Stored in ViewData so the view can render the header subtree starting at this
                // div.
                ViewData["divBuyerDossierFilterAndOrderingDiv"] = _divBuyerDossierFilterAndOrderingDiv;
            }
        }

        public virtual void InitializeBuyerDossierFilterAndOrderingTableElement()
        {
            if (_tblBuyerDossierFilterAndOrderingTable == null)
            {
                // The table spans the full width of the header. Its ParentElement reads the div
                // field, which is set when this runs from the div initializer. If it is called
                // alone first, the parent is null, yet the div later adds this cached table
                // anyway.
                _tblBuyerDossierFilterAndOrderingTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblBuyerDossierFilterAndOrderingTable",
                    Width = new Unit("100%"),
                    ParentElement = _divBuyerDossierFilterAndOrderingDiv,
                };
                // The collection is created before the row initializer runs, so the Add below
                // always has a target; assigning it again would drop any children already added.
                _tblBuyerDossierFilterAndOrderingTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // After this call _trBuyerDossierFilterAndOrderingRow is non-null, whether just
                // built or cached, so the Add never inserts null.
                InitializeBuyerDossierFilterAndOrderingRowElement();
                _tblBuyerDossierFilterAndOrderingTable.ChildElements.Add(_trBuyerDossierFilterAndOrderingRow);
            }
        }

        public virtual void InitializeBuyerDossierFilterAndOrderingRowElement()
        {
            if (_trBuyerDossierFilterAndOrderingRow == null)
            {
                // Rows keep their children in Cells, not ChildElements, so the two cells are added
                // through a separate MVCViewTableCellCollection.
                _trBuyerDossierFilterAndOrderingRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trBuyerDossierFilterAndOrderingRow",
                    ParentElement = _tblBuyerDossierFilterAndOrderingTable,
                };
                // Cell order here sets render order: filter cell first, ordering cell second.
                _trBuyerDossierFilterAndOrderingRow.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs right before its Add, so the cell field is filled. If
                // a cell was built earlier, the cached instance is added unchanged.
                InitializeBuyerDossierFilterCellElement();
                _trBuyerDossierFilterAndOrderingRow.Cells.Add(_tdBuyerDossierFilterCell);
                // Calling the ordering initializer after the filter cell is added keeps the two
                // cells in that order in the collection.
                InitializeBuyerDossierOrderingCellElement();
                _trBuyerDossierFilterAndOrderingRow.Cells.Add(_tdBuyerDossierOrderingCell);
            }
        }

        #endregion
    }
}
