/*
 * Builds the view elements of the annual purchasing plan edit page: the per-row pieces of the
 * previous-versions repeater (a version label, and an export cell holding a link and a line break)
 * and the start of the main form tree. Row builders take the parent element, the row's data item
 * and the row index, and the caller attaches the returned element. The main-form builders instead
 * create the element held in a controller field only while that field is null. Each one calls the
 * next builder down, adds the child that builder stored in its field, and registers the element
 * under a name.
 */
#pragma warning disable 108

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated {
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    
    
    /// <summary>
    /// Class that generates the controller AnnualPurchasingPlanEditController for the area
    /// App
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<global::AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel> {

        /// <summary>
        /// Creates an instance of and initializes the element _lblPreviousVersionsVersionLabel
        /// </summary>
        /// <returns>An instance of> the created element</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializePreviousVersionsVersionLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement previousVersionsVersionColumnColumn, global::AlneDex.Mvc.Marketplace.App.Models.GetAPPPreviousVersionListQueryResultSetModelValueNode item, int rowIdxPreviousVersionsRepeater) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel label;
            System.Collections.Generic.List<object> sentenceValues;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper;
            // The label is created with a null argument, then given this controller, a per-row id
            // and its column as parent.
            label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null);
            label.Controller = this;
            // The row index keeps ids unique across repeater rows; row 3 gives
            // "lblPreviousVersionsVersionLabel_3".
            label.Id = string.Format("lblPreviousVersionsVersionLabel_{0}", rowIdxPreviousVersionsRepeater);
            label.ParentElement = previousVersionsVersionColumnColumn;
			// Initializing the text
			label.Text = ((item.HasValue && ((global::AlneDex.Mvc.Marketplace.App.Models.Generated.GetAPPPreviousVersionListQueryResultSetModelGenerated)(item.Value)).APPVersionNumber.HasValue) ? ((global::AlneDex.Mvc.Marketplace.App.Models.Generated.GetAPPPreviousVersionListQueryResultSetModelGenerated)(item.Value)).APPVersionNumber : null);
            // When the text is a format wrapper, each of its values becomes a key/value pair with
            // an empty key, and a value without content becomes an empty string.
            if (label.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                sentenceValues = new System.Collections.Generic.List<object>();
                formatWrapper = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(label.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper in formatWrapper.Values) {
                    sentenceValues.Add(new {
                                Key = string.Empty, 
                                Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty)});
                }
                // The pairs are serialized as JSON for the data-sentencevalues attribute. Values
                // "a" and one without content give two entries with empty keys and values "a" and
                // "".
                label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return label;
        }

        /// <summary>
        /// Creates an instance of and initializes the element _tdDownloadAcquistionsListCol_divExportList
        /// </summary>
        /// <returns>An instance of> the created element</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeDownloadAcquistionsListColExportListElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement downloadAcquistionsListColColumn, global::AlneDex.Mvc.Marketplace.App.Models.GetAPPPreviousVersionListQueryResultSetModelValueNode item, int rowIdxPreviousVersionsRepeater) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv exportListDiv;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink downloadLink;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline breakline;
            exportListDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
            exportListDiv.Controller = this;
            // Row 0 gives "tdDownloadAcquistionsListCol_divExportList_0", the prefix the break
            // line's id reuses.
            exportListDiv.Id = string.Format("tdDownloadAcquistionsListCol_divExportList_{0}", rowIdxPreviousVersionsRepeater);
            exportListDiv.ParentElement = downloadAcquistionsListColColumn;
            // The collection must exist before the two children are added below.
            exportListDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // Both children get this div as parent and the same row item and index; the link is
            // added before the break line, which fixes their order in the collection.
            downloadLink = this.InitializeDownloadAcquistionsAndNeedsListElement(exportListDiv, item, rowIdxPreviousVersionsRepeater);
            exportListDiv.ChildElements.Add(downloadLink);
            breakline = this.InitializeDownloadAcquistionsListColExportListBTLinksElement(exportListDiv, item, rowIdxPreviousVersionsRepeater);
            exportListDiv.ChildElements.Add(breakline);
            return exportListDiv;
        }

        /// <summary>
        /// Creates an instance of and initializes the element _lnkDownloadAcquistionsAndNeedsList
        /// </summary>
        /// <returns>An instance of> the created element</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeDownloadAcquistionsAndNeedsListElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.App.Models.GetAPPPreviousVersionListQueryResultSetModelValueNode item, int rowIdxPreviousVersionsRepeater) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringWrapper;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink link;
            System.Collections.Generic.List<object> sentenceValues;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper;
            // One wrapper holding "Export" is shared by the help text, title and text, so all
            // three show the same string.
            stringWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Export");
			// Creating the element
            link = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.App.AnnualPurchasingPlanEdit.lnkDownloadAcquistionsAndNeedsList@");
            link.Controller = this;
            link.Id = string.Format("lnkDownloadAcquistionsAndNeedsList_{0}", rowIdxPreviousVersionsRepeater);
            link.ParentElement = parent;
			// Initializing the help text, title and text
            link.HelpText = stringWrapper;
            link.Title = stringWrapper;
            link.Text = stringWrapper;
            // The delegate is evaluated each time the value is read and always yields false.
            link.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate () {
                        return false;
                    });
            // This is the same sentence-values step as for the label; it runs only when the text's
            // runtime type is a format wrapper.
            if (link.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                sentenceValues = new System.Collections.Generic.List<object>();
                formatWrapper = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(link.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper in formatWrapper.Values) {
                    sentenceValues.Add(new {
                                Key = string.Empty, 
                                Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty)});
                }
                link.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // On click, the trigger calls the App area's AnnualPurchasingPlanEdit controller,
            // action ExportNeedsAndAcquisitionsList, by an Ajax GET without blocking the form.
            link.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger {
                        AreaName = "App", 
                        ControllerName = "AnnualPurchasingPlanEdit", 
                        ActionName = "ExportNeedsAndAcquisitionsList", 
                        UseAjax = true, 
                        BlockForm = false, 
                        Method = System.Web.Mvc.HttpVerbs.Get, 
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                        // The appId argument is the row item's Id, so each row's
                                        // link exports its own version.
                                        Name = "appId", 
                                        Value = ((global::AlneDex.Mvc.Marketplace.App.Models.Generated.GetAPPPreviousVersionListQueryResultSetModelGenerated)(item.Value)).Id,}})});
            // The base method receives the action key and the finished link, with its click
            // trigger already attached.
            base.GetServiceActionConfiguration(new string[] {
                        "AnnualPurchasingPlanEdit.ExportNeedsAndAcquisitionsList"}, link);
            return link;
        }

        /// <summary>
        /// Creates an instance of and initializes the element _brkBTLinks
        /// </summary>
        /// <returns>An instance of> the created element</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeDownloadAcquistionsListColExportListBTLinksElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.App.Models.GetAPPPreviousVersionListQueryResultSetModelValueNode item, int rowIdxPreviousVersionsRepeater) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline breakline;
			// Creating the element
            breakline = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null);
            breakline.Controller = this;
            // The id appends "_brkBTLinks" to the export div's id for the same row; row 2 gives
            // "tdDownloadAcquistionsListCol_divExportList_2_brkBTLinks".
            breakline.Id = string.Format("tdDownloadAcquistionsListCol_divExportList_{0}_brkBTLinks", rowIdxPreviousVersionsRepeater);
            breakline.ParentElement = parent;
            return breakline;
        }

        /// <summary>
        /// Creates an instance of and initializes the element _frmMainForm
        /// </summary>
        public virtual void InitializeMainFormElement() {
            // The null check makes repeat calls do nothing, so the form and its subtree are built
            // once and then reused.
            if ((_frmMainForm == null)) {
                this._frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null);
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The builder stores the table in _frmMainFormTblMainTable, so it must run before
                // the Add that reads that field; the render script follows the same pattern.
                this.InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                this.InitializeRenderScriptElement();
                _frmMainForm.ChildElements.Add(_scrRenderScript);
                // The form is exposed to the view under the key "frmMainForm" and registered under
                // the name "MainForm".
                ViewData["frmMainForm"] = _frmMainForm;
                AddViewElementInstance("MainForm", _frmMainForm);
            }
        }

        public virtual void InitializeMainFormMainTableElement() {
            if ((_frmMainFormTblMainTable == null)) {
                this._frmMainFormTblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                _frmMainFormTblMainTable.Controller = this;
                _frmMainFormTblMainTable.Id = "frmMainForm_tblMainTable";
                _frmMainFormTblMainTable.CssClass = "FormContainer";
                // The parent is read from _frmMainForm, which the form builder sets before calling
                // this one; calling this builder first would leave the parent null.
                _frmMainFormTblMainTable.ParentElement = this._frmMainForm;
                _frmMainFormTblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The table gets rows in the order Row1, Row2, Row4, each built into its field
                // just before it is added.
                this.InitializeMainFormMainTableRow1Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow1);
                this.InitializeMainFormMainTableRow2Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2);
                this.InitializeMainFormMainTableRow4Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow4);
                // The table is registered only on its first build, under "MainFormMainTable".
                AddViewElementInstance("MainFormMainTable", this._frmMainFormTblMainTable);
            }
        }

        public virtual void InitializeMainFormMainTableRow1Element() {
            if ((this._frmMainFormTblMainTableTrRow1 == null)) {
                this._frmMainFormTblMainTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _frmMainFormTblMainTableTrRow1.Controller = this;
                _frmMainFormTblMainTableTrRow1.Id = "frmMainForm_tblMainTable_trRow1";
                _frmMainFormTblMainTableTrRow1.ParentElement = this._frmMainFormTblMainTable;
                // A table row holds its children in a cell collection rather than a general
                // child-element collection.
                _frmMainFormTblMainTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell builder stores the cell in _frmMainFormTblMainTableTrRow1TdCell1, and
                // that field is what gets added next.
                this.InitializeMainFormMainTableRow1Cell1Element();
                _frmMainFormTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdCell1);
                AddViewElementInstance("MainFormMainTableRow1", this._frmMainFormTblMainTableTrRow1);
            }
        }

        /// <summary>
        /// This builds the row's only cell, again only while its field is null.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1Element() {
            if ((this._frmMainFormTblMainTableTrRow1TdCell1 == null)) {
                this._frmMainFormTblMainTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _frmMainFormTblMainTableTrRow1TdCell1.Controller = this;
                _frmMainFormTblMainTableTrRow1TdCell1.Id = "frmMainForm_tblMainTable_trRow1_tdCell1";
                // The parent is the row field set by the row builder, which must have run first.
                _frmMainFormTblMainTableTrRow1TdCell1.ParentElement = this._frmMainFormTblMainTableTrRow1;
                _frmMainFormTblMainTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The cell's single child is the toolbar; its builder stores the toolbar in
                // _frmMainFormTblMainTableTrRow1TdCell1TbToolBar, and that field is added next.
                this.InitializeMainFormMainTableRow1Cell1ToolBarElement();
                _frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
                AddViewElementInstance("MainFormMainTableRow1Cell1", this._frmMainFormTblMainTableTrRow1TdCell1);
            }
        }
    }
}
#pragma warning restore 1591
