/*
 * Builds, once per controller instance, the view elements for the company filter on the
 * opportunities widget configuration screen. These are a checkbox and its label, plus a table row
 * holding one cell with an add/remove toolbar and the target companies grid. Each Initialize
 * method returns early when its backing field is already set, so repeated calls reuse the element.
 * Container methods assign their own field first, then call each child's initializer and add the
 * result to their collection, because children read that field as their ParentElement. Enabled and
 * visible states come from Model.CurrentPerspective being Create or Edit and from the
 * FilterByCompany value.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Clients;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Specialized;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Helpers;

using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunitiesWidgetConfigurationControllerGenerated : CommunityControllerBase<OpportunitiesWidgetConfigurationModel>
    {
        #region Public Methods

        #region ChkFilterByCompany

        /// <summary>
        /// Initializes the "ChkFilterByCompany" element
        /// </summary>
        public virtual void InitializechkFilterByCompanyElement()
        {
            // The null check makes this method idempotent: later calls keep the first checkbox and
            // do not add a second click trigger.
            if (_chkchkFilterByCompany == null)
            {
                // One empty wrapper serves as both HelpText and Title, so the checkbox gets no
                // tooltip or help text of its own.
                StringValueWrapper __hwrap = new StringValueWrapper("");
                // ValueNode is a delegate, so the model is read whenever the value is needed.
                // IsEnabled is computed once, here, from the perspective current at creation: it
                // is true only for Create or Edit.
                _chkchkFilterByCompany = new MVCViewCheckBox("Community.Tendering.OpportunitiesWidgetConfiguration.chkchkFilterByCompany") { Controller = this, Id = "chkchkFilterByCompany", ValueNode = () => Model.OpportunityWidgetConfig.Value.FilterByCompany, Name = "chkchkFilterByCompany", IsEnabled = Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Create) || Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Edit), ParentElement = _tdByCompany, HelpText = __hwrap, Title = __hwrap };
                 
                // A click sends an AJAX GET to ChangeFilterByCompanyVisibility in this controller,
                // and the form is blocked until the call returns.
                _chkchkFilterByCompany.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "OpportunitiesWidgetConfiguration", ActionName = "ChangeFilterByCompanyVisibility", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get }
                );

                // The node identifier is attached only when the config exists, FilterByCompany is
                // not null and that node is enabled; any other case leaves the node without an id.
                if (Model.OpportunityWidgetConfig.HasValue && Model.OpportunityWidgetConfig.Value.FilterByCompany != null && Model.OpportunityWidgetConfig.Value.FilterByCompany.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.OpportunityWidgetConfig.Value.FilterByCompany);
                    // The identifier's name is set to the checkbox's Id and Name, which ties the
                    // model node to this element.
                    nodeId.Name = "chkchkFilterByCompany";
                    Model.OpportunityWidgetConfig.Value.FilterByCompany.NodeId = nodeId;
                }
                // The key uses the same controller and action pair as the click trigger above, so
                // the service action configuration applies to this checkbox.
                GetServiceActionConfiguration(new List<string> { "OpportunitiesWidgetConfiguration.ChangeFilterByCompanyVisibility" }, _chkchkFilterByCompany);
            }
        }
        #endregion

        #region LblFilterByCompany

        /// <summary>
        /// Initializes the "LblFilterByCompany" element
        /// </summary>
        public virtual void InitializelblFilterByCompanyElement()
        {
            if (_lbllblFilterByCompany == null)
            {
                // A single wrapper supplies HelpText, Title and Text, so all three show the same
                // default text.
                StringValueWrapper __wrap = new StringValueWrapper("Filter by Company");
                _lbllblFilterByCompany = new MVCViewLabel("Community.Tendering.OpportunitiesWidgetConfiguration.lbllblFilterByCompany") { Controller = this, Id = "lbllblFilterByCompany", ParentElement = _tdByCompany, HelpText = __wrap, Title = __wrap, Text = __wrap };
                     

                // Only format-string texts get the data-sentencevalues attribute. Each format
                // value becomes one entry with an empty ScreenFieldName; a value without content
                // becomes an empty string. For example, values "A" and missing give [{"", "A"},
                // {"", ""}].
                if (_lbllblFilterByCompany.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var sw = _lbllblFilterByCompany.Text as StringFormatValueWrapper;
                    foreach (var value in sw.Values)
                    {
                        values.Add(new { ScreenFieldName = string.Empty, SentenceValue = value.HasValue ? value.Value : string.Empty });
                    }

                    // The list is serialized as JSON in a form fit for an HTML attribute value.
                    _lbllblFilterByCompany.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        #endregion

        #region TrRow2CompaniesDisplay

        /// <summary>
        /// Initializes the "TrRow2CompaniesDisplay" element
        /// </summary>
        public virtual void InitializetblCompaniesContextRow2CompaniesDisplayElement()
        {
            if (_tbltblCompaniesContextTrRow2CompaniesDisplay == null)
            {
                // Visibility is re-evaluated on each read. The row shows only when FilterByCompany
                // has a value and that value equals true; null or false hides it.
                _tbltblCompaniesContextTrRow2CompaniesDisplay = new MVCViewTableRow { Controller = this, Id = "tbltblCompaniesContext_trRow2CompaniesDisplay", IsVisible = new DelegateValueWrapper<bool?>(() => Model.OpportunityWidgetConfig.Value.FilterByCompany.HasValue && Equals(Model.OpportunityWidgetConfig.Value.FilterByCompany.Value,true)), ParentElement = _tbltblCompaniesContext };

                #region Child elements			
                    
                // A new cell collection is created before the child cell is added, so the row
                // starts empty.
                _tbltblCompaniesContextTrRow2CompaniesDisplay.Cells = new MVCViewTableCellCollection();

                #region CompanyCell
                // The row field is already assigned at this point, so the cell picks it up as its
                // ParentElement. If the cell were initialized earlier, its parent would stay null,
                // because the null check stops it from being rebuilt.
                InitializeCompanyCellElement();
                _tbltblCompaniesContextTrRow2CompaniesDisplay.Cells.Add(_tdCompanyCell);
                #endregion

                #endregion

            }
        }
        #endregion

        #region CompanyCell

        /// <summary>
        /// Initializes the "CompanyCell" element
        /// </summary>
        public virtual void InitializeCompanyCellElement()
        {
            if (_tdCompanyCell == null)
            {
                // The cell's parent is read from the row field, which must already be assigned for
                // the link to exist.
                _tdCompanyCell = new MVCViewTableCell { Controller = this, Id = "tdCompanyCell", ParentElement = _tbltblCompaniesContextTrRow2CompaniesDisplay };

                #region Child elements

                 // The child order set below is toolbar first, then grid.
                 _tdCompanyCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                #region CompanyCellSpecifyCompanyToolbar
                InitializeCompanyCellSpecifyCompanyToolbarElement();
                _tdCompanyCell.ChildElements.Add(_tdCompanyCellDivSpecifyCompanyToolbar);
                #endregion

                #region TargetCompaniesGrid
                // The grid is added after the toolbar, so it follows the buttons in the cell's
                // child order.
                InitializeTargetCompaniesGridElement();
                _tdCompanyCell.ChildElements.Add(_grdTargetCompaniesGrid);
                #endregion

                #endregion

            }
        }
        #endregion

        #region CompanyCellSpecifyCompanyToolbar

        /// <summary>
        /// Initializes the "CompanyCellSpecifyCompanyToolbar" element
        /// </summary>
        public virtual void InitializeCompanyCellSpecifyCompanyToolbarElement()
        {
            if (_tdCompanyCellDivSpecifyCompanyToolbar == null)
            {
                // The toolbar shows only in the Create or Edit perspective. Unlike the checkbox's
                // fixed IsEnabled, this delegate is checked each time visibility is read.
                _tdCompanyCellDivSpecifyCompanyToolbar = new MVCViewDiv { Controller = this, Id = "tdCompanyCell_divSpecifyCompanyToolbar", IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Create) || Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Edit)), ParentElement = _tdCompanyCell };

                #region Child elements
                    
                _tdCompanyCellDivSpecifyCompanyToolbar.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                #region AddCompanyGen
                // The toolbar field is set above, so each button gets it as its ParentElement.
                InitializeAddCompanyGenElement();
                _tdCompanyCellDivSpecifyCompanyToolbar.ChildElements.Add(_btnAddCompanyGen);
                #endregion

                #region RemoveCompanyGen
                InitializeRemoveCompanyGenElement();
                _tdCompanyCellDivSpecifyCompanyToolbar.ChildElements.Add(_btnRemoveCompanyGen);
                #endregion

                #endregion

            }
        }
        #endregion

        #region AddCompanyGen

        /// <summary>
        /// Initializes the "AddCompanyGen" element
        /// </summary>
        public virtual void InitializeAddCompanyGenElement()
        {
            if (_btnAddCompanyGen == null)
            {
                // One wrapper holding "Add" serves as the text, title and help text.
                StringValueWrapper __wrap3 = new StringValueWrapper("Add");
                _btnAddCompanyGen = new MVCViewButton("Community.Tendering.OpportunitiesWidgetConfiguration.btnAddCompanyGen") { Controller = this, Id = "btnAddCompanyGen", ParentElement = _tdCompanyCellDivSpecifyCompanyToolbar, HelpText = __wrap3, Title = __wrap3, Text = __wrap3 };
                     

                // The same format-value handling as the label applies, producing
                // data-sentencevalues only for format-string text.
                if (_btnAddCompanyGen.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var sw = _btnAddCompanyGen.Text as StringFormatValueWrapper;
                    foreach (var value in sw.Values)
                    {
                        values.Add(new { ScreenFieldName = string.Empty, SentenceValue = value.HasValue ? value.Value : string.Empty });
                    }

                    _btnAddCompanyGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                #region Triggers
                // Clicking first shows the confirmation message, using its default text when no
                // translation exists. It then opens CompanySearchView.MultipleFiltered from the
                // Companies area in the "AddCompanyModal" dialog, passing parentModelKey. The
                // callback URL, built from ModelKey.Value, points to AddCompanies in the Tendering
                // area. Esc does not close the dialog, but the modal close does.
                _btnAddCompanyGen.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger("AddCompanyModal") { ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true, AreaName = "Companies", ControllerName = "CompanySearchView", ActionName = "MultipleFiltered", Arguments = new MVCViewArgumentCollection(new [] {new MVCViewArgument { Name = "parentModelKey", Value = Model.ModelKey } }), ConfirmationMessage = new TranslatorValueWrapper { ScreenCode = "Community.Tendering.OpportunitiesWidgetConfiguration.confMsg_AddCompanyGen", ScopeCode = SentenceTypeDataContract.ConfirmationMessage, DefaultValue = new StringValueWrapper("Adding companies will reset the procedure profiles selection. Do you wish to continue?") }, CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", "OpportunitiesWidgetConfiguration", "AddCompanies", false) }
                );
                // The configuration key names the page opened in the modal, not an action of this
                // controller.
                GetServiceActionConfiguration(new List<string> { "CompanySearchView.MultipleFiltered" }, _btnAddCompanyGen);
                #endregion

            }
        }
        #endregion

        #region RemoveCompanyGen

        /// <summary>
        /// Initializes the "RemoveCompanyGen" element
        /// </summary>
        public virtual void InitializeRemoveCompanyGenElement()
        {
            if (_btnRemoveCompanyGen == null)
            {
                // "Remove" is shared across the text, title and help text.
                StringValueWrapper __wrap4 = new StringValueWrapper("Remove");
                _btnRemoveCompanyGen = new MVCViewButton("Community.Tendering.OpportunitiesWidgetConfiguration.btnRemoveCompanyGen") { Controller = this, Id = "btnRemoveCompanyGen", ParentElement = _tdCompanyCellDivSpecifyCompanyToolbar, HelpText = __wrap4, Title = __wrap4, Text = __wrap4 };
                     

                // Sentence values are emitted only when the text is a format string, as with the
                // other elements.
                if (_btnRemoveCompanyGen.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var sw = _btnRemoveCompanyGen.Text as StringFormatValueWrapper;
                    foreach (var value in sw.Values)
                    {
                        values.Add(new { ScreenFieldName = string.Empty, SentenceValue = value.HasValue ? value.Value : string.Empty });
                    }

                    _btnRemoveCompanyGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                #region Triggers
                // An AJAX POST goes to RemoveCompaniesFromGrid with the form blocked. The
                // grdTargetCompaniesGridSelection argument carries the multi-row selection of the
                // grid whose id GetId returns for "grdTargetCompaniesGrid".
                _btnRemoveCompanyGen.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "OpportunitiesWidgetConfiguration", ActionName = "RemoveCompaniesFromGrid", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new [] {new MVCViewArgument { Name = "grdTargetCompaniesGridSelection", Value = new MVCViewSelectionArgumentValue { GridId = GetId("grdTargetCompaniesGrid"), MultiSelection = true } } }) }
                );
                // The key matches the action this button calls, so that action's service
                // configuration applies to the button.
                GetServiceActionConfiguration(new List<string> { "OpportunitiesWidgetConfiguration.RemoveCompaniesFromGrid" }, _btnRemoveCompanyGen);
                #endregion

            }
        }
        #endregion

        #endregion
    }
}
