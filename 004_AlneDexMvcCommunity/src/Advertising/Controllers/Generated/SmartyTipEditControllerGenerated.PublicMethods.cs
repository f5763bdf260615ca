/*
 * Builds the view elements for part of the Smarty Tip edit screen: a per-row span that shows a
 * company's VAT value, two informational labels whose visibility follows the current tip's filter
 * flags, and a chain of table row, cell, toolbar and Save button. Every method except the VAT span
 * builder runs only while its backing field is still null, so repeated calls reuse the element
 * already built. Each such element gets this controller, a fixed Id and a parent element read from
 * another field, so parents must be initialized before their children. Container initializers call
 * their child initializers first and then add the child fields to their collections. Any element
 * whose text is a StringFormatValueWrapper also gets a data-sentencevalues attribute holding its
 * format values as JSON.
 */
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.StateManagement;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Advertising.Controllers.Generated;


namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    #region Controller SmartyTipEditControllerGenerated

    /// <summary>
    /// Represents the MVC Controller class for Smarty Tip Edit screen.
    /// Is generated based on model SmartyTipEditModel.
    /// </summary>
    public abstract partial class SmartyTipEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Advertising.Models.SmartyTipEditModel>
    {
        #region Public methods

        /// <summary>
        /// Creates a new span on every call, one per grid row, with no caching field. The Id
        /// carries the row index so rows stay distinct: row 3 gets
        /// "tdCompanyVATColumnP2GenDisplay_spnCompanyVAT_3". ValueNode is a lambda, so the VAT node
        /// is read when the framework evaluates it, not here.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeCompanyVATColumnP2GenDisplayCompanyVATElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement companyVATColumnDisplayColumn, AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode item, int rowIdxTargetCompaniesGridDisplay)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan companyVATColumnDisplayColumnP2GenDisplayCompanyVAT;
            companyVATColumnDisplayColumnP2GenDisplayCompanyVAT = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            companyVATColumnDisplayColumnP2GenDisplayCompanyVAT.Controller = this;
            companyVATColumnDisplayColumnP2GenDisplayCompanyVAT.Id = string.Format("tdCompanyVATColumnP2GenDisplay_spnCompanyVAT_{0}", rowIdxTargetCompaniesGridDisplay) ;
            companyVATColumnDisplayColumnP2GenDisplayCompanyVAT.ValueNode = () => item.Value.VAT;
            companyVATColumnDisplayColumnP2GenDisplayCompanyVAT.ParentElement = companyVATColumnDisplayColumn;
            // HasValue is checked before item.Value is read, so a row with no company, or a
            // company with no VAT value, gets null text instead of throwing.
            companyVATColumnDisplayColumnP2GenDisplayCompanyVAT.Text = item.HasValue && item.Value.VAT.HasValue ? item.Value.VAT : null;

            // Formatted text is described to the client as a JSON list of its values, written into
            // a data attribute.
            if (companyVATColumnDisplayColumnP2GenDisplayCompanyVAT.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var values = new System.Collections.Generic.List<object>();
                var stringFormatText = companyVATColumnDisplayColumnP2GenDisplayCompanyVAT.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var stringValue in stringFormatText.Values)
                {
                    // Every entry has an empty Key, and a missing value becomes an empty string,
                    // so the list always has one entry per format value, in the same order.
                    values.Add(new
                    {
                        Key = string.Empty,
                        Value = stringValue.HasValue ? stringValue.Value : string.Empty
                    });
                }

                companyVATColumnDisplayColumnP2GenDisplayCompanyVAT.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            };

            // Only a VAT node that exists and is enabled gets a tree identifier. This test
            // compares against null, while the text test above uses HasValue.
            if (item.HasValue && item.Value.VAT != null && item.Value.VAT.IsEnabled)
            {
                var mainTreeNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.VAT);
                // The node name equals the span Id, which ties the tree node to the element of the
                // same row.
                mainTreeNodeIdentifier.Name = string.Format("tdCompanyVATColumnP2GenDisplay_spnCompanyVAT_{0}", rowIdxTargetCompaniesGridDisplay) ;
                item.Value.VAT.NodeId = mainTreeNodeIdentifier;
            };

            return companyVATColumnDisplayColumnP2GenDisplayCompanyVAT;
        }

        /// <summary>
        /// Builds the company-filter hint label once. It is shown when the tip is not filtered by
        /// company but is filtered by marketplace or by resource. For example, ByCompany false and
        /// ByMarketplace true shows it, and ByCompany true hides it whatever the other flags are.
        /// </summary>
        public virtual void InitializeNotSelectedCompaniesDisplayElement()
        {
            if (_lblNotSelectedCompaniesDisplay == null)
            {
                var thisController = this;
                var labelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Applied to all existent Companies within the Marketplaces and Offers defined previously");
                var label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Advertising.SmartyTipEdit.lblNotSelectedCompaniesDisplay");
                label.Controller = this;
                label.Id = "lblNotSelectedCompaniesDisplay";
                // The visibility delegate runs later and reads CurrentSmartyTip and its flags
                // through Value without checks, so they must all hold values whenever it is
                // evaluated.
                label.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !Model.CurrentSmartyTip.Value.ByCompany.Value.Value && (Model.CurrentSmartyTip.Value.ByMarketplace.Value.Value || Model.CurrentSmartyTip.Value.ByResource.Value.Value));
                // The parent field is read at this moment, so the companies display div should
                // already be initialized, or the label gets a null parent.
                label.ParentElement = this._fdsTipFiltersTblCompanyTableTrRow3DisplayTdCell1DivCompaniesDisplay;
                // One wrapper instance serves as help text, title and text, so all three show the
                // same string.
                label.HelpText = labelText;
                label.Title = labelText;
                label.Text = labelText;
                thisController._lblNotSelectedCompaniesDisplay = label;

                // The text was just set to a plain StringValueWrapper, so the attribute is added
                // only when a derived class or other code supplies formatted text.
                if (_lblNotSelectedCompaniesDisplay.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var values = new System.Collections.Generic.List<object>();
                    var stringFormatText = _lblNotSelectedCompaniesDisplay.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var stringValue in stringFormatText.Values)
                    {
                        values.Add(new
                        {
                            Key = string.Empty,
                            Value = stringValue.HasValue ? stringValue.Value : string.Empty
                        });
                    }

                    _lblNotSelectedCompaniesDisplay.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                };


            };
        }

        /// <summary>
        /// Builds the "applies to everything" label once. It is visible only in the Display
        /// perspective when ByResource, ByCompany and ByMarketplace are all false. Any single flag
        /// set to true, or any perspective other than Display, hides it.
        /// </summary>
        public virtual void InitializeAllSelectedElement()
        {
            if (_lblAllSelected == null)
            {
                var thisController = this;
                var labelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Applied to all existent Marketplaces, Offers and Companies");
                var label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Advertising.SmartyTipEdit.lblAllSelected");
                label.Controller = this;
                label.Id = "lblAllSelected";
                label.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentPerspective == AlneDex.Mvc.Community.Advertising.Models.SmartyTipEditPerspectiveEnum.Display && !Model.CurrentSmartyTip.Value.ByResource.Value.Value && !Model.CurrentSmartyTip.Value.ByCompany.Value.Value && !Model.CurrentSmartyTip.Value.ByMarketplace.Value.Value);
                // The label is attached directly to the tip filters element rather than to a table
                // cell.
                label.ParentElement = this._fdsTipFilters;
                label.HelpText = labelText;
                label.Title = labelText;
                label.Text = labelText;
                thisController._lblAllSelected = label;

                if (_lblAllSelected.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var values = new System.Collections.Generic.List<object>();
                    var stringFormatText = _lblAllSelected.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var stringValue in stringFormatText.Values)
                    {
                        values.Add(new
                        {
                            Key = string.Empty,
                            Value = stringValue.HasValue ? stringValue.Value : string.Empty
                        });
                    }

                    _lblAllSelected.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                };


            };
        }

        /// <summary>
        /// Builds the third row of the main table once. Its parent is the main table field as it
        /// stands now.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Element()
        {
            if (_frmMainFormTblMainTableTrRow3 == null)
            {
                _frmMainFormTblMainTableTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                _frmMainFormTblMainTableTrRow3.Controller = this;
                _frmMainFormTblMainTableTrRow3.Id = "frmMainForm_tblMainTable_trRow3";
                _frmMainFormTblMainTableTrRow3.ParentElement = _frmMainFormTblMainTable;
                _frmMainFormTblMainTableTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                // The cell initializer must run before the Add, since the Add reads the cell field
                // and would otherwise add null.
                this.InitializeMainFormMainTableRow3Cell1Element();
                _frmMainFormTblMainTableTrRow3.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1);
            }
        }

        /// <summary>
        /// Builds the row's single cell once and gives it an inline padding-top:10px style. Its
        /// only child is the toolbar placeholder.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1 == null)
            {
                _frmMainFormTblMainTableTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _frmMainFormTblMainTableTrRow3TdCell1.Controller = this;
                _frmMainFormTblMainTableTrRow3TdCell1.Id = "frmMainForm_tblMainTable_trRow3_tdCell1";
                _frmMainFormTblMainTableTrRow3TdCell1.ParentElement = _frmMainFormTblMainTableTrRow3;
                // AddAttributes is keyed and valued by wrappers rather than raw strings.
                _frmMainFormTblMainTableTrRow3TdCell1.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("padding-top:10px");
                _frmMainFormTblMainTableTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // Same rule as the row: initialize the toolbar first so the field is set before it
                // is added.
                this.InitializeToolBarPlaceHolderElement();
                _frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(_tbToolBarPlaceHolder);
            }
        }

        /// <summary>
        /// Builds the toolbar placeholder once and fills its left and right collections.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderElement()
        {
            if (_tbToolBarPlaceHolder == null)
            {
                _tbToolBarPlaceHolder = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum>("");
                _tbToolBarPlaceHolder.Controller = this;
                _tbToolBarPlaceHolder.Id = "tbToolBarPlaceHolder";
                _tbToolBarPlaceHolder.CssClass = "ToolBarPlaceHolder";
                _tbToolBarPlaceHolder.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1;
                // DefaultSelected and Selected are copied from _tbToolBar when this runs, so
                // _tbToolBar must already exist. Otherwise reading its members throws
                // NullReferenceException, and later changes to it are not picked up here.
                _tbToolBarPlaceHolder.DefaultSelected = _tbToolBar.DefaultSelected;
                _tbToolBarPlaceHolder.Selected = _tbToolBar.Selected;
                _tbToolBarPlaceHolder.ReleaseName = "Community";
                // The folder name is ignored, and the folder label is wrapped and returned as the
                // text unchanged.
                _tbToolBarPlaceHolder.TranslatedTextFunction = (folderName, folderLabel) => new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);

                _tbToolBarPlaceHolder.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                // Back goes on the left. Save, Edit and ClosePopUp go on the right in that order,
                // which is the order they are added.
                this.InitializeToolBarPlaceHolderBackElement();
                _tbToolBarPlaceHolder.LeftElements.Add(_tbToolBarPlaceHolderLnkBack);

                _tbToolBarPlaceHolder.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                this.InitializeToolBarPlaceHolderSaveElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnSave);

                this.InitializeToolBarPlaceHolderEditElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnEdit);

                this.InitializeToolBarPlaceHolderClosePopUpElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnClosePopUp);
                // The hook runs after all children are added, so an override sees the finished
                // toolbar.
                this.OnPageToolBarInitialize(_tbToolBarPlaceHolder);
            };
        }

        /// <summary>
        /// Builds the Save button once. It is visible in every perspective except Display.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderSaveElement()
        {
            if (_tbToolBarPlaceHolderBtnSave == null)
            {
                var thisController = this;
                _tbToolBarPlaceHolderBtnSave = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton();
                _tbToolBarPlaceHolderBtnSave.Controller = this;
                _tbToolBarPlaceHolderBtnSave.Id = "tbToolBarPlaceHolder_btnSave";
                _tbToolBarPlaceHolderBtnSave.CssClass = "btn btn-secondary btn-sm";
                _tbToolBarPlaceHolderBtnSave.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentPerspective != AlneDex.Mvc.Community.Advertising.Models.SmartyTipEditPerspectiveEnum.Display);
                _tbToolBarPlaceHolderBtnSave.ParentElement = _tbToolBarPlaceHolder;
                // Help text and tooltip come from the perspective placeholder helpers under the
                // "SaveButton" key.
                _tbToolBarPlaceHolderBtnSave.HelpText = this.InitializePerspectivePlaceholderHelpText("SaveButton");
                _tbToolBarPlaceHolderBtnSave.Title = this.InitializePerspectivePlaceholderToolTip("SaveButton");
                // The field already holds this button, so this assignment through thisController
                // leaves it unchanged.
                thisController._tbToolBarPlaceHolderBtnSave = _tbToolBarPlaceHolderBtnSave;
                _tbToolBarPlaceHolderBtnSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _tbToolBarPlaceHolderBtnSave);
                InitializePerspectivePlaceholderValue("SaveButton", _tbToolBarPlaceHolderBtnSave);
                // A click posts to this controller's Save action in the current area over AJAX.
                // The form is submitted, since BypassFormSubmit is false, and blocked while the
                // request runs.
                _tbToolBarPlaceHolderBtnSave.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true
                });
                GetServiceActionConfiguration(new[]{"SmartyTipEdit.Save"}, _tbToolBarPlaceHolderBtnSave);
                
            }
        }

        #endregion Public methods

    }
    #endregion

}
