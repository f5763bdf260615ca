/*
 * Builds, on first use, part of a management screen's element tree: a close button and a back link
 * for the top toolbar, plus the middle row down through its cell, the form table and the widget
 * row's cell. Each Initialize method does nothing if its field is already set. Otherwise it
 * creates the element and sets its controller, id, parent and captions. It then stores the element
 * in its field before calling its children's initializers and adding them in order. Children read
 * their parent from these shared fields, so a parent field that is still null leaves the child's
 * ParentElement null.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    public abstract partial class ReplyAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisManagementModel> {
        /// <summary>
        /// Root table; the methods here never assign it, but InitializeMainTableRowMiddleElement
        /// reads it as the middle row's parent.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;

        /// <summary>
        /// Toolbar widget read as the parent of both the close button and the back link; not
        /// assigned in this part of the class.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ReplyAnalysisManagementControllerGenerated.PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddle;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;

        /// <summary>
        /// Search widget placed as the only child of the widget row's cell, through the initializer
        /// called from InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;

        /// <summary>
        /// The form rows from here to the second separator are added to the form table in the same
        /// order as these fields: widget row, separator, title, friendly text, grid, separator.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;

        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement() {
            // The null check makes the method idempotent: a second call neither rebuilds the
            // button nor adds a second click trigger.
            if ((object)this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null) {
                // One wrapper instance serves as help text, title and text, so all three show the
                // same caption.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper closeCaption = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
                ReplyAnalysisManagementControllerGenerated owner = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton closeButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
                closeButton.Controller = this;
                closeButton.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp";
                // The delegate is evaluated when visibility is read, not now, so later model
                // changes are seen. The model's popup flag is read through two Value steps and
                // must hold a value at that time. IsSupportController is checked only when the
                // flag is false.
                closeButton.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                    return new bool?(this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController);
                });
                closeButton.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                closeButton.HelpText = closeCaption;
                closeButton.Title = closeCaption;
                closeButton.Text = closeCaption;
                // The field is assigned here, after all properties are set; the code below reads
                // the button back through the field.
                owner._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = closeButton;
                // When the text is a format wrapper, each of its values becomes a caption item
                // with an empty key, and the list is serialized into the data-sentencevalues
                // attribute. For example, two values where the second is unset give two items, the
                // second carrying an empty string.
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in formatWrapper.Values) {
                        sentenceValues.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCCaptionCollectionItem<string, string>(string.Empty, sentenceValue.HasValue ? sentenceValue.Value : string.Empty));
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click runs the client-side script function CloseModalSupportView; no server
                // redirect is attached to this button.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() {
                    MethodName = "CloseModalSupportView"
                });
            }
        }

        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement() {
            // As with the close button, this guard keeps repeat calls from adding duplicate click
            // triggers.
            if ((object)this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper backCaption = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back");
                ReplyAnalysisManagementControllerGenerated owner = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink backLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.ReplyAnalysisManagement.nullBrowser");
                backLink.Controller = this;
                backLink.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack";
                backLink.CssClass = "LinkBack";
                backLink.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                backLink.HelpText = backCaption;
                backLink.Title = backCaption;
                // Help text and title use a plain wrapper, but the visible text is a builder
                // wrapper holding a single "Back" value.
                backLink.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringBuilderValueWrapper() {
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                                new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back")})
                };
                // The delegate always returns false, so the link opens in the same window.
                backLink.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => {
                    return false;
                });
                owner._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = backLink;
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in formatWrapper.Values) {
                        sentenceValues.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCCaptionCollectionItem<string, string>(string.Empty, sentenceValue.HasValue ? sentenceValue.Value : string.Empty));
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Exactly one click trigger is attached. A non-null previous context URL selects
                // the redirect to that URL. Otherwise the fallback below redirects to all options.
                if (!((object)this.Model.PreviousContextUrl==null)) {
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger() {
                        Controller = this, 
                        Referer = () => {
                            return this.Model.PreviousContextUrl;
                        }
                    });
                    // Returning here is what stops the all-options trigger from also being added.
                    return ;
                }
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToAllOptionsTrigger());
            }
        }

        public virtual void InitializeMainTableRowMiddleElement() {
            if ((object)this._tblMainTableTrRowMiddle == null) {
                ReplyAnalysisManagementControllerGenerated owner = this;
                // Created with a null constructor argument, like the other rows and cells here;
                // the id and parent are set through properties instead.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                row.Controller = this;
                row.Id = "tblMainTable_trRowMiddle";
                row.ParentElement = this._tblMainTable;
                // Assigning the field before calling the cell's initializer is required, because
                // that initializer reads this field as the cell's parent.
                owner._tblMainTableTrRowMiddle = row;
                // The collection must exist before the Add below, which otherwise has no target.
                this._tblMainTableTrRowMiddle.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1Element();
                // Adds whatever cell the field holds. If the cell was built earlier by a direct
                // call, that existing instance is added unchanged, with the parent it got at that
                // time.
                this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Creates the middle row's only cell and nests the form table inside it, following the
        /// same create, store, then fill-children order as the row.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element() {
            if ((object)this._tblMainTableTrRowMiddleTdCell1 == null) {
                ReplyAnalysisManagementControllerGenerated owner = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                cell.Controller = this;
                cell.Id = "tblMainTable_trRowMiddle_tdCell1";
                cell.ParentElement = this._tblMainTableTrRowMiddle;
                owner._tblMainTableTrRowMiddleTdCell1 = cell;
                // A fresh child collection replaces any previous one, but only on first creation
                // because of the null guard.
                this._tblMainTableTrRowMiddleTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormElement();
                this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }

        /// <summary>
        /// Builds the form table styled with the Form class. Its rows are six child elements whose
        /// order on screen follows the order of the Add calls below.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement() {
            if ((object)this._tblMainTableTrRowMiddleTdCell1TblForm == null) {
                ReplyAnalysisManagementControllerGenerated owner = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable table = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                table.Controller = this;
                table.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm";
                table.CssClass = "Form";
                table.ParentElement = this._tblMainTableTrRowMiddleTdCell1;
                owner._tblMainTableTrRowMiddleTdCell1TblForm = table;
                // Each initializer call is followed at once by adding the field it fills.
                // Reordering a pair changes the row order, and dropping an initializer call would
                // add a null element.
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                // The separator, title, friendly text, grid and second separator rows are set up
                // by initializers this part of the class only calls, then added as they come back.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                this.InitializeMainTableRowMiddleCell1FormTitleRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                this.InitializeMainTableRowMiddleCell1FormGridRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }

        /// <summary>
        /// Builds the first form row, which holds a single cell for the search widget.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement() {
            if ((object)this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null) {
                ReplyAnalysisManagementControllerGenerated owner = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                row.Controller = this;
                row.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow";
                row.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                owner._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = row;
                // The row uses a cell collection rather than a generic child collection; the cell
                // is created next and appended to it.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }

        /// <summary>
        /// Builds the widget row's cell with the SingleTD style and places the search widget inside
        /// it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element() {
            if ((object)this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null) {
                ReplyAnalysisManagementControllerGenerated owner = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                cell.Controller = this;
                cell.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1";
                cell.CssClass = "SingleTD";
                cell.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
                // Stored before the widget's initializer runs, so the widget can take this cell as
                // its parent from the field.
                owner._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = cell;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The widget's initializer fills the search widget field, which is then added as
                // the cell's only child.
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }
    }
}
