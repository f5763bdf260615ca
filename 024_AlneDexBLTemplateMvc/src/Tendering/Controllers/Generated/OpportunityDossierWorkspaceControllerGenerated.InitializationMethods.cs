/*
 * Builds, on first use, the view elements of a workspace's advanced search action area and of its
 * filter-and-ordering list header. The action area holds Hide and Show toggle buttons, a Search
 * button, a Reset Search link and a clearing div, and each of these takes
 * _divAdvancedSearchActionsDiv as its ParentElement. That field is read when each element is
 * built, so that div must already exist or the parent is recorded as null. The header is a div,
 * table and row chain: each initializer creates its element and then calls the next one down,
 * ending with the filter and ordering cell initializers, and adds the returned child to its own
 * collection. Every initializer does its work only while its backing field is null, so repeated
 * calls reuse the first instance. Clicks are wired to triggers that call this controller's actions
 * over Ajax, and GetServiceActionConfiguration receives each element with the name of its action.
 */
#region Using Directives

using System;
using Fenlalio;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts.Filters;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Helpers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Requests;
using Fenlalio.CommonLibrary.Services.Contracts.Responses;
using Fenlalio.CommonLibrary.Services.Contracts.Filtering;
using Fenlalio.CommonLibrary.Services.Filtering;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Business Line Controller Generated 
    /// </summary>
    public abstract partial class OpportunityDossierWorkspaceControllerGenerated : BusinessLineControllerBase<OpportunityDossierWorkspaceModel>
    {
        #region Initialization Methods

        /// <summary>
        /// Initializes the Hide Advanced Search Button element.
        /// </summary>
        public virtual void InitializeHideAdvancedSearchButtonElement()
        {
            // The button is built once per controller instance; later calls leave the existing
            // button, its triggers and its attributes as they are, so edits below only take effect
            // where the field is still null.
            if (_btnHideAdvancedSearchButton == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip,
                // title and caption always show the same string.
                StringValueWrapper _btnHideAdvancedSearchButtonHelpTextNormalizedValue = new StringValueWrapper("Hide");
                this._btnHideAdvancedSearchButton = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierWorkspace.btnHideAdvancedSearchButton")
                {
                    Controller = this,
                    Id = "btnHideAdvancedSearchButton",
                    CssClass = "FenlalioDetailButtonRound pull-right",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate
                    {
                        // Visibility is read each time the delegate is evaluated, not once at
                        // construction. An unset ShowAdvancedSearchFields hides the button.
                        return Model.ShowAdvancedSearchFields.Value == true;
                    }),
                    ParentElement = this._divAdvancedSearchActionsDiv,
                    HelpText = _btnHideAdvancedSearchButtonHelpTextNormalizedValue,
                    Title = _btnHideAdvancedSearchButtonHelpTextNormalizedValue,
                    Text = _btnHideAdvancedSearchButtonHelpTextNormalizedValue
                };
                
                // The data-sentencevalues attribute is written only when Text is a
                // StringFormatValueWrapper; otherwise the button gets no such attribute.
                if (_btnHideAdvancedSearchButton.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper sentence = _btnHideAdvancedSearchButton.Text as StringFormatValueWrapper;                    
                    foreach (var htmlTag in sentence.Values)
                    {
                        // Each format value becomes an object with an empty key, and a value
                        // without content is written as an empty string. For example, values "a"
                        // and an unset one give [{key:"",value:"a"},{key:"",value:""}].
                        values.Add(new { key = String.Empty, value = htmlTag.HasValue ? htmlTag.Value : String.Empty });
                    }
                    // The list is serialized by JsonHelper into a string fit for an HTML attribute
                    // value and stored on the element's Attributes.
                    _btnHideAdvancedSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                // A click sends an Ajax GET to ChangeAdvancedSearchFieldsVisibility in the
                // Tendering area, with the form blocked while the call runs.
                _btnHideAdvancedSearchButton.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = "Tendering",
                        ControllerName = "OpportunityDossierWorkspace",
                        ActionName = "ChangeAdvancedSearchFieldsVisibility",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{                            new MVCViewArgument
                            {
                                // Both arguments are false here, so this button asks for the
                                // advanced fields to be hidden. The Show button sends the same
                                // second argument but true for this one.
                                Name = "showAdvancedSearchFields",
                                Value = new BooleanValueWrapper(false)
                            },
                            new MVCViewArgument
                            {
                                Name = "showAdvancedSearchFieldsWhenHasNoResults",
                                Value = new BooleanValueWrapper(false)
                            }})
                    });

                // The action name matches the trigger wired above, which ties this button to the
                // base class's configuration for that service action.
                GetServiceActionConfiguration(new string[]{"OpportunityDossierWorkspace.ChangeAdvancedSearchFieldsVisibility"}, _btnHideAdvancedSearchButton);

            }
        }

        /// <summary>
        /// Initializes the Show Advanced Search Button element.
        /// </summary>
        public virtual void InitializeShowAdvancedSearchButtonElement()
        {
            // This mirrors the Hide button, with the same parent, CSS class and action but the
            // opposite visibility test and first argument.
            if (_btnShowAdvancedSearchButton == null)
            {
                StringValueWrapper _btnShowAdvancedSearchButtonHelpTextNormalizedValue = new StringValueWrapper("Show");
                this._btnShowAdvancedSearchButton = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierWorkspace.btnShowAdvancedSearchButton")
                {
                    Controller = this,
                    Id = "btnShowAdvancedSearchButton",
                    CssClass = "FenlalioDetailButtonRound pull-right",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate
                    {
                        // Because the test is != true, the button shows when the flag is false or
                        // unset, which is exactly when the Hide button's == true test fails. At
                        // any single evaluation only one of the two toggle buttons is visible.
                        return Model.ShowAdvancedSearchFields.Value != true;
                    }),
                    ParentElement = this._divAdvancedSearchActionsDiv,
                    HelpText = _btnShowAdvancedSearchButtonHelpTextNormalizedValue,
                    Title = _btnShowAdvancedSearchButtonHelpTextNormalizedValue,
                    Text = _btnShowAdvancedSearchButtonHelpTextNormalizedValue
                };
                
                if (_btnShowAdvancedSearchButton.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper sentence = _btnShowAdvancedSearchButton.Text as StringFormatValueWrapper;                    
                    foreach (var htmlTag in sentence.Values)
                    {
                        values.Add(new { key = String.Empty, value = htmlTag.HasValue ? htmlTag.Value : String.Empty });
                    }
                    _btnShowAdvancedSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                _btnShowAdvancedSearchButton.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = "Tendering",
                        ControllerName = "OpportunityDossierWorkspace",
                        ActionName = "ChangeAdvancedSearchFieldsVisibility",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{                            new MVCViewArgument
                            {
                                // A true value asks the action to reveal the advanced fields.
                                // showAdvancedSearchFieldsWhenHasNoResults stays false here, just
                                // as in the Hide button.
                                Name = "showAdvancedSearchFields",
                                Value = new BooleanValueWrapper(true)
                            },
                            new MVCViewArgument
                            {
                                Name = "showAdvancedSearchFieldsWhenHasNoResults",
                                Value = new BooleanValueWrapper(false)
                            }})
                    });

                GetServiceActionConfiguration(new string[]{"OpportunityDossierWorkspace.ChangeAdvancedSearchFieldsVisibility"}, _btnShowAdvancedSearchButton);

            }
        }

        /// <summary>
        /// Initializes the Search Button element.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            if (_btnSearchButton == null)
            {
                StringValueWrapper _btnSearchButtonHelpTextNormalizedValue = new StringValueWrapper("Search");
                // IsEnabled is computed once, when the button is built, unlike the visibility
                // delegates of the toggle buttons. If ShowAdvancedSearchFields changes later on
                // the same controller instance, the button keeps its first enabled state because
                // the null check prevents a rebuild.
                this._btnSearchButton = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierWorkspace.btnSearchButton")
                {
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass = "btn btn-main pull-right",
                    IsEnabled = Model.ShowAdvancedSearchFields.Value == true,
                    ParentElement = this._divAdvancedSearchActionsDiv,
                    HelpText = _btnSearchButtonHelpTextNormalizedValue,
                    Title = _btnSearchButtonHelpTextNormalizedValue,
                    Text = _btnSearchButtonHelpTextNormalizedValue
                };
                
                // This is the same optional data-sentencevalues step as for the toggle buttons,
                // applied to the Search caption.
                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper sentence = _btnSearchButton.Text as StringFormatValueWrapper;                    
                    foreach (var htmlTag in sentence.Values)
                    {
                        values.Add(new { key = String.Empty, value = htmlTag.HasValue ? htmlTag.Value : String.Empty });
                    }
                    _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                // Unlike the other triggers in this area, this is a postback trigger with
                // BypassFormSubmit false, and it takes its area and controller from the running
                // controller's AreaName and ControllerName rather than fixed strings. It carries
                // no explicit arguments.
                this._btnSearchButton.OnClick.Add(
                    new MVCViewElementPostBackTrigger
                    {
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "FilterOpportunityDossierBySearch",
                        UseAjax = true,
                        BlockForm = true
                    });

                // The configuration key names FilterOpportunityDossierBySearch, the same action
                // the postback trigger targets.
                GetServiceActionConfiguration(new string[]{"OpportunityDossierWorkspace.FilterOpportunityDossierBySearch"}, _btnSearchButton);

            }
        }

        /// <summary>
        /// Initializes the Reset Search Link element.
        /// </summary>
        public virtual void InitializeResetSearchLinkElement()
        {
            // The Reset Search link is built once and shares the action area parent with the three
            // buttons.
            if (_lnkResetSearchLink == null)
            {
                // Alt gets its own wrapper with the same text, while HelpText, Title and Text
                // share this one.
                StringValueWrapper _lnkResetSearchLinkHelpTextNormalizedValue = new StringValueWrapper("Reset Search");
                this._lnkResetSearchLink = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkspace.lnkResetSearchLink")
                {
                    Controller = this,
                    Id = "lnkResetSearchLink",
                    CssClass = "FenlalioBlueButtonLH30 ActionLink pull-right",
                    Alt = new StringValueWrapper("Reset Search"),
                    ParentElement = this._divAdvancedSearchActionsDiv,
                    HelpText = _lnkResetSearchLinkHelpTextNormalizedValue,
                    Title = _lnkResetSearchLinkHelpTextNormalizedValue,
                    Text = _lnkResetSearchLinkHelpTextNormalizedValue,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate
                    {
                        // The delegate returns false on every evaluation, so the link never opens
                        // in a new window.
                        return false;
                    })
                };
                
                // This is the same optional data-sentencevalues step as for the buttons.
                if (_lnkResetSearchLink.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper sentence = _lnkResetSearchLink.Text as StringFormatValueWrapper;                    
                    foreach (var htmlTag in sentence.Values)
                    {
                        values.Add(new { key = String.Empty, value = htmlTag.HasValue ? htmlTag.Value : String.Empty });
                    }
                    _lnkResetSearchLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                // The trigger is an Ajax GET to ResetSearch with the form blocked and no
                // arguments. Any state to restore has to come from the server side of that action.
                _lnkResetSearchLink.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = "Tendering",
                        ControllerName = "OpportunityDossierWorkspace",
                        ActionName = "ResetSearch",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get
                    });

                // The configuration key is the ResetSearch action, matching the trigger above.
                GetServiceActionConfiguration(new string[]{"OpportunityDossierWorkspace.ResetSearch"}, _lnkResetSearchLink);

            }
        }

        /// <summary>
        /// Initializes the Clear Div2 element.
        /// </summary>
        public virtual void InitializeClearDiv2Element()
        {
            // The clearing div has no children, caption or trigger; it only carries the
            // ws_rc_clear class and joins the action area through ParentElement.
            if (_divClearDiv2 == null)
            {
                this._divClearDiv2 = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divClearDiv2",
                    CssClass = "ws_rc_clear",
                    ParentElement = this._divAdvancedSearchActionsDiv
                };

            }
        }

        /// <summary>
        /// Initializes the Opportunity Dossier Filter And Ordering Div element.
        /// </summary>
        public virtual void InitializeOpportunityDossierFilterAndOrderingDivElement()
        {
            // This is the entry point of the header chain, and the only one of the chain's methods
            // that publishes its element to ViewData.
            if (_divOpportunityDossierFilterAndOrderingDiv == null)
            {
                this._divOpportunityDossierFilterAndOrderingDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divOpportunityDossierFilterAndOrderingDiv",
                    CssClass = "ws_list_header"
                };
                // The child collection must exist before the table is added, so it is created
                // before the table initializer runs.
                _divOpportunityDossierFilterAndOrderingDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div field is assigned before this call because the table initializer reads
                // it as its ParentElement. If the table were initialized first, it would keep a
                // null parent even after being added here later, since its own null check stops a
                // rebuild.
                InitializeOpportunityDossierFilterAndOrderingTableElement();
                _divOpportunityDossierFilterAndOrderingDiv.ChildElements.Add(_tblOpportunityDossierFilterAndOrderingTable);
                // The div is stored in ViewData under its Id. The table, row and cells are
                // reachable through its ChildElements and are not stored there themselves.
                base.ViewData["divOpportunityDossierFilterAndOrderingDiv"] = _divOpportunityDossierFilterAndOrderingDiv;
            }
        }

        /// <summary>
        /// Initializes the Opportunity Dossier Filter And Ordering Table element.
        /// </summary>
        public virtual void InitializeOpportunityDossierFilterAndOrderingTableElement()
        {
            // If this runs before the header div exists, ParentElement is stored as null and stays
            // null, because later calls skip construction.
            if (_tblOpportunityDossierFilterAndOrderingTable == null)
            {
                this._tblOpportunityDossierFilterAndOrderingTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblOpportunityDossierFilterAndOrderingTable",
                    Width = new System.Web.UI.WebControls.Unit("100%"),
                    ParentElement = this._divOpportunityDossierFilterAndOrderingDiv
                };
                // The collection is created before the row initializer runs so the row can be
                // added right after it returns.
                _tblOpportunityDossierFilterAndOrderingTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The row initializer takes this table as its parent, so the table field has to be
                // set first, as it is just above.
                InitializeOpportunityDossierFilterAndOrderingRowElement();
                _tblOpportunityDossierFilterAndOrderingTable.ChildElements.Add(_trOpportunityDossierFilterAndOrderingRow);
            }
        }

        /// <summary>
        /// Initializes the Opportunity Dossier Filter And Ordering Row element.
        /// </summary>
        public virtual void InitializeOpportunityDossierFilterAndOrderingRowElement()
        {
            // The row is built once, with the table as its parent; it holds cells in its Cells
            // collection rather than in ChildElements.
            if (_trOpportunityDossierFilterAndOrderingRow == null)
            {
                this._trOpportunityDossierFilterAndOrderingRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trOpportunityDossierFilterAndOrderingRow",
                    ParentElement = this._tblOpportunityDossierFilterAndOrderingTable
                };
                // Cells replaces any earlier collection only on first construction, since the null
                // check guards the whole block.
                this._trOpportunityDossierFilterAndOrderingRow.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs right before its Add, so the cell field is set by the
                // time it is added.
                InitializeOpportunityDossierFilterCellElement();
                _trOpportunityDossierFilterAndOrderingRow.Cells.Add(this._tdOpportunityDossierFilterCell);
                // Calling the filter cell before the ordering cell puts the filter cell first in
                // Cells, and so first in the row's cell order.
                InitializeOpportunityDossierOrderingCellElement();
                _trOpportunityDossierFilterAndOrderingRow.Cells.Add(this._tdOpportunityDossierOrderingCell);
            }
        }

        #endregion
    }
}
