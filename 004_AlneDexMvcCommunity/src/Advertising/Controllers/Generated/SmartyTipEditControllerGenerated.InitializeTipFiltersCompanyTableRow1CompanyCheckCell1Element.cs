/*
 * Lazily builds the company filter part of an edit view as a tree of view elements. At the top is
 * a table cell that holds a two-row table. The first row has a checkbox and a label. The second
 * row has a cell containing an Add/Remove toolbar and a grid. Each Initialize method creates its
 * element only while the backing field is null, sets Controller, Id and ParentElement, then calls
 * the child initializers and adds their fields to its own collection. Every element's field is set
 * before its children are initialized, because each child copies that field into its ParentElement
 * when it is created. Visibility and the checkbox value are delegates, so they read the Model when
 * evaluated rather than at build time.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Web;
    using System.Web.Security;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Actions;
    using AlneDex.Mvc.Community.Advertising.Models;
    using AlneDex.Mvc.Community.Advertising.Controllers.Generated;
    using AlneDex.Mvc.Community.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Converters;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Advertising;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    /// <summary>
    /// Wrapper class for SmartyTipEditController.cs. The wrapper class is generated automatically.
    /// </summary>
    public abstract partial class SmartyTipEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Advertising.Models.SmartyTipEditModel>
    {

        /// <summary>
        /// Entry point for this subtree; calling it again does nothing once the cell field is set.
        /// ParentElement copies the row field's current value, so the row should be initialized
        /// first or the cell gets a null parent.
        /// </summary>
        public virtual void InitializeTipFiltersCompanyTableRow1CompanyCheckCell1Element() {
            if ((this._fdsTipFiltersTblCompanyTableTrRow1CompanyCheckTdCell1 == null)) {
                this._fdsTipFiltersTblCompanyTableTrRow1CompanyCheckTdCell1 = new MVCViewTableCell(null) 
                {
                    Controller = this,
                    Id = "fdsTipFilters_tblCompanyTable_trRow1CompanyCheck_tdCell1",
                    ParentElement = this._fdsTipFiltersTblCompanyTableTrRow1CompanyCheck,
                };
                // The collection must exist before the Add below, since the cell is created
                // without one.
                this._fdsTipFiltersTblCompanyTableTrRow1CompanyCheckTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The section table reads this cell's field for its ParentElement, which is why
                // the field was assigned before this call.
                this.InitializeCompanySectionElement();
                this._fdsTipFiltersTblCompanyTableTrRow1CompanyCheckTdCell1.ChildElements.Add(this._tblCompanySection);
            }
        }

        /// <summary>
        /// Builds the full-width section table and adds row 1 before row 2, which gives the
        /// collection that order.
        /// </summary>
        public virtual void InitializeCompanySectionElement() {
            if ((this._tblCompanySection == null)) {
                this._tblCompanySection = new MVCViewTable(null) {
                        Controller = this,
                        Id = "tblCompanySection",
                        CssClass = "FullWidth",
                        ParentElement = this._fdsTipFiltersTblCompanyTableTrRow1CompanyCheckTdCell1,
                    };
                this._tblCompanySection.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCompanySectionRow1Element();
                this._tblCompanySection.ChildElements.Add(this._tblCompanySectionTrRow1);
                this.InitializeCompanySectionRow2Element();
                this._tblCompanySection.ChildElements.Add(this._tblCompanySectionTrRow2);
            }
        }

        /// <summary>
        /// First section row, whose only cell holds the "by company" checkbox and its label.
        /// </summary>
        public virtual void InitializeCompanySectionRow1Element() {
            if ((this._tblCompanySectionTrRow1 == null)) {
                this._tblCompanySectionTrRow1 = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "tblCompanySection_trRow1",
                        ParentElement = this._tblCompanySection,
                    };
                this._tblCompanySectionTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeByCompanyElement();
                this._tblCompanySectionTrRow1.Cells.Add(this._tdByCompany);
            }
        }

        /// <summary>
        /// Field cell whose children are added as checkbox first, then label.
        /// </summary>
        public virtual void InitializeByCompanyElement() {
            if ((this._tdByCompany == null)) {
                this._tdByCompany = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tdByCompany",
                        CssClass = "Field",
                        ParentElement = this._tblCompanySectionTrRow1,
                    };
                this._tdByCompany.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeByCompanyChkElement();
                this._tdByCompany.ChildElements.Add(this._chkByCompanyChk);
                this.InitializeByCompanyLblElement();
                this._tdByCompany.ChildElements.Add(this._lblByCompanyLbl);
            }
        }

        /// <summary>
        /// Builds the checkbox bound to the tip's ByCompany node, wires its click action, and
        /// registers its action configuration.
        /// </summary>
        public virtual void InitializeByCompanyChkElement() {
            if ((this._chkByCompanyChk == null)) {
                // One empty wrapper serves as both HelpText and Title.
                StringValueWrapper helpText = new StringValueWrapper("");
                SmartyTipEditControllerGenerated target = this;
                MVCViewCheckBox _mod_element = new MVCViewCheckBox("Community.Advertising.SmartyTipEdit.chkByCompanyChk");
                _mod_element.Controller = this;
                _mod_element.Id = "chkByCompanyChk";
                _mod_element.Name = "chkByCompanyChk";
                // Evaluated when the value is read, so it always follows the tip currently held by
                // the Model rather than the one present at build time.
                _mod_element.ValueNode = () => {
                    return this.Model.CurrentSmartyTip.Value.ByCompany;
                };
                _mod_element.ParentElement = this._tdByCompany;
                _mod_element.HelpText = helpText;
                _mod_element.Title = helpText;
                target._chkByCompanyChk = _mod_element;
                // A click calls SelectSmartyTipByCompany on this controller as an Ajax GET while
                // blocking the form.
                _mod_element.OnClick.Add(new MVCViewElementCallActionTrigger() {
                        AreaName = AREA_NAME,
                        ControllerName = "SmartyTipEdit",
                        ActionName = "SelectSmartyTipByCompany",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                    });
                // A node identifier named after the checkbox is attached only when the tip has a
                // value, ByCompany is non-null and it is enabled. In every other case NodeId is
                // left as it was.
                if ((this.Model.CurrentSmartyTip.HasValue 
                            && (this.Model.CurrentSmartyTip.Value.ByCompany != null))) {
                    if (this.Model.CurrentSmartyTip.Value.ByCompany.IsEnabled) {
                        MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentSmartyTip.Value.ByCompany);
                        nodeIdentifier.Name = "chkByCompanyChk";
                        this.Model.CurrentSmartyTip.Value.ByCompany.NodeId = nodeIdentifier;
                    }
                }
                // Passes the action key together with the checkbox so that configuration can be
                // applied to that element.
                this.GetServiceActionConfiguration(new string[] {
                            "SmartyTipEdit.SelectSmartyTipByCompany"}, this._chkByCompanyChk);
            }
        }

        /// <summary>
        /// Label reading "Filter by Company", used as its text, help text and title.
        /// </summary>
        public virtual void InitializeByCompanyLblElement() {
            if ((this._lblByCompanyLbl == null)) {
                StringValueWrapper helpText = new StringValueWrapper("Filter by Company");
                this._lblByCompanyLbl = new MVCViewLabel("Community.Advertising.SmartyTipEdit.lblByCompanyLbl") {
                        Controller = this,
                        Id = "lblByCompanyLbl",
                        ParentElement = this._tdByCompany,
                        HelpText = helpText,
                        Title = helpText,
                        Text = helpText,
                    };
                // Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
                // object with an empty type and its value, or an empty string when HasValue is
                // false. For example, values "5" and a missing one serialize as
                // [{type:"",value:"5"},{type:"",value:""}].
                if ((this._lblByCompanyLbl.Text is StringFormatValueWrapper)) {
                    List<object> _mod_valueList = new List<object>();
                    StringFormatValueWrapper sentenceVal = (this._lblByCompanyLbl.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _mod_value in sentenceVal.Values) {
                        _mod_valueList.Add(new { 
                                    type = string.Empty,
                                    value = _mod_value.HasValue ? _mod_value.Value : string.Empty,
                                });
                    }
                    // The JSON list is stored in the data-sentencevalues HTML attribute.
                    this._lblByCompanyLbl.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_mod_valueList);
                }
            }
        }

        /// <summary>
        /// Second section row, holding the cell that contains the toolbar and the target-companies
        /// grid.
        /// </summary>
        public virtual void InitializeCompanySectionRow2Element() {
            if ((this._tblCompanySectionTrRow2 == null)) {
                this._tblCompanySectionTrRow2 = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "tblCompanySection_trRow2",
                        ParentElement = this._tblCompanySection,
                    };
                this._tblCompanySectionTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeCompanyCellElement();
                this._tblCompanySectionTrRow2.Cells.Add(this._tdCompanyCell);
            }
        }

        /// <summary>
        /// Builds the cell that holds the company toolbar and grid.
        /// </summary>
        public virtual void InitializeCompanyCellElement() {
            if ((this._tdCompanyCell == null)) {
                SmartyTipEditControllerGenerated target = this;
                MVCViewTableCell _mod_element = new MVCViewTableCell(null);
                _mod_element.Controller = this;
                _mod_element.Id = "tdCompanyCell";
                // Visibility is taken from ByCompany.Value.Value each time it is evaluated, so the
                // cell shows or hides according to the checkbox state in the Model at that moment.
                _mod_element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => {
                                return new System.Nullable<bool>(this.Model.CurrentSmartyTip.Value.ByCompany.Value.Value);});
                _mod_element.ParentElement = this._tblCompanySectionTrRow2;
                // Stored before the children are built, because the toolbar's ParentElement reads
                // _tdCompanyCell.
                target._tdCompanyCell = _mod_element;
                this._tdCompanyCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The toolbar is added ahead of the grid, so it comes first in ChildElements.
                this.InitializeCompanyCellSpecifyCompanyToolbarElement();
                this._tdCompanyCell.ChildElements.Add(this._tdCompanyCellDivSpecifyCompanyToolbar);
                this.InitializeTargetCompaniesGridElement();
                this._tdCompanyCell.ChildElements.Add(this._grdTargetCompaniesGrid);
            }
        }

        /// <summary>
        /// Builds the toolbar div that holds the Add and Remove buttons.
        /// </summary>
        public virtual void InitializeCompanyCellSpecifyCompanyToolbarElement() {
            if ((this._tdCompanyCellDivSpecifyCompanyToolbar == null)) {
                SmartyTipEditControllerGenerated target = this;
                MVCViewDiv _mod_element = new MVCViewDiv(null);
                _mod_element.Controller = this;
                _mod_element.Id = "tdCompanyCell_divSpecifyCompanyToolbar";
                // The toolbar is visible in every perspective except Display, so a read-only view
                // has no Add or Remove buttons.
                _mod_element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => {
                                return new System.Nullable<bool>(!object.Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Advertising.Models.SmartyTipEditPerspectiveEnum.Display));});
                _mod_element.ParentElement = this._tdCompanyCell;
                target._tdCompanyCellDivSpecifyCompanyToolbar = _mod_element;
                this._tdCompanyCellDivSpecifyCompanyToolbar.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Add is added before Remove, so that is their order in the toolbar's
                // ChildElements.
                this.InitializeAddGenElement();
                this._tdCompanyCellDivSpecifyCompanyToolbar.ChildElements.Add(this._btnAddGen);
                this.InitializeRemoveGenElement();
                this._tdCompanyCellDivSpecifyCompanyToolbar.ChildElements.Add(this._btnRemoveGen);
            }
        }

        /// <summary>
        /// Builds the Add button, whose click opens a company search in a modal dialog.
        /// </summary>
        public virtual void InitializeAddGenElement() {
            if ((this._btnAddGen == null)) {
                StringValueWrapper helpText = new StringValueWrapper("Add");
                this._btnAddGen = new MVCViewButton("Community.Advertising.SmartyTipEdit.btnAddGen") {
                        Controller = this,
                        Id = "btnAddGen",
                        ParentElement = this._tdCompanyCellDivSpecifyCompanyToolbar,
                        HelpText = helpText,
                        Title = helpText,
                        Text = helpText,
                    };
                // Builds the same data-sentencevalues attribute as the label. It applies only if
                // Text is a format wrapper, and each missing value becomes an empty string.
                if ((this._btnAddGen.Text is StringFormatValueWrapper)) {
                    List<object> _mod_valueList = new List<object>();
                    StringFormatValueWrapper sentenceVal = (this._btnAddGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _mod_value in sentenceVal.Values) {
                        _mod_valueList.Add(new { 
                                    type = string.Empty,
                                    value = _mod_value.HasValue ? _mod_value.Value : string.Empty,
                                });
                    }
                    this._btnAddGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_mod_valueList);
                }
                // Opens MultipleFiltered of CompanySearchView in the Companies area inside a
                // dialog with the id AddCompanyModal. Escape does not close it, while ModalClose
                // is true. The callback URL targets AddCompanies on this controller, keyed by the
                // current model key.
                this._btnAddGen.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() {
                        ModalDialogId = "AddCompanyModal",
                        ScrollBar = false,
                        EscClose = false,
                        ModalClose = true,
                        ShowTitle = true,
                        IframeScrollBar = true,
                        AreaName = "Companies",
                        ControllerName = "CompanySearchView",
                        ActionName = "MultipleFiltered",
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument() {
                                            // Hands the search page this Model's key so that its
                                            // result can be tied back to this edit model.
                                            Name = "parentModelKey",
                                            Value = this.Model.ModelKey,
                                        }}),
                        CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "SmartyTipEdit", "AddCompanies", false),
                    });
                // The configuration is looked up under the search action's key rather than under
                // this controller's own actions.
                this.GetServiceActionConfiguration(new string[] {
                            "CompanySearchView.MultipleFiltered"}, this._btnAddGen);
            }
        }
    }
}
