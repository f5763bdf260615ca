/*
 * Builds, on demand, part of the view element tree for a contract notice page. It covers a
 * budget-settings row and an e-auction settings row. The budget row has one cell that loads HTML
 * from a URL into a div through a client script, and one that shows an error message span instead.
 * The e-auction row holds a fieldset of auction detail containers. Each Initialize method creates
 * one element and sets its Id, parent and, where needed, a visibility lambda over the model. It
 * then calls its children's initializers and adds the children in order. Parent links are copied
 * from fields when a child is built, so a parent field must exist before its children's
 * initializers run.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
using AlneDex.ReferenceData.Mvc.Client;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel> {

        #region Elements
        #region Elements 1
        #region Elements 2
        #region Elements 3
        #region Elements 4
        /// <summary>
        /// Script element placed first in the blob cell; once rendered it fetches the budget HTML
        /// when the page loads.
        /// </summary>
        protected MVCViewScript _scrBudgetSettingsHTMLScript;
        /// <summary>
        /// Empty div that receives the fetched HTML; its Id string must match the selector written
        /// inside the script text exactly.
        /// </summary>
        protected MVCViewDiv _tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromBlobDivBudgetSettingsHTML;

        #endregion
        #region Elements 5
        /// <summary>
        /// Span inside the error-message cell; its Text and node id are taken from
        /// Model.ContentErrorMessage when it is built.
        /// </summary>
        protected MVCViewSpan _spnBudgetSettingsHTMLErrorMessage;
        #endregion
        /// <summary>
        /// Row shown only when the current e-auction request has a start date; its single cell
        /// holds the auction details fieldset.
        /// </summary>
        protected MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrRowEAuctionSettings;
        #region Elements 6
        /// <summary>
        /// Sole cell of the e-auction row; its only child is the auction details fieldset.
        /// </summary>
        protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrRowEAuctionSettingsTdCell1;

        #region Elements 7
        #region Elements 8
        /// <summary>
        /// Containers for the auction detail fields, added to the fieldset in the order listed
        /// here, from start date down to automatic extra time.
        /// </summary>
        protected MVCViewTable _fdsAuctionDetailsFieldSetTblStartDatetime_Container;
        protected MVCViewTable _fdsAuctionDetailsFieldSetTblEndDatetime_Container;
        protected MVCViewTable _fdsAuctionDetailsFieldSetTblAuctionType_Container;
        protected MVCViewTable _fdsAuctionDetailsFieldSetTblAuctionVersion_Container;
        protected MVCViewTable _fdsAuctionDetailsFieldSetTblProcedureType_Container;
        protected MVCViewTable _fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_Container;
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
          
        #region Initialization

        
              /// <summary>
              /// Each Initialize method creates its element once and returns at once when the field
              /// is already set, so repeated calls keep the same instance and its children.
              /// </summary>
              public virtual void InitializeContainerRow2Cell1FormBudgetSettingsRowCellFromBlobElement() {
                  if (_tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromBlob == null) {
                        // The visibility test is stored as a lambda, so the model is read when the
                        // wrapper evaluates it, not now. With a URL set and InPrintMode false the
                        // cell shows; in print mode, or with a null URL, it is hidden. InPrintMode
                        // must hold a value whenever this is evaluated, because its inner Value is
                        // read directly.
                        _tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromBlob = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(name: null)
                        {
                            Controller = this,
                            Id = "tblContainer_trRow2_tdCell1_tblForm_trBudgetSettingsRow_tdCellFromBlob",
                            IsVisible = new DelegateValueWrapper<bool?>(()=> {return (Model.BudgetSettingsHtmlUrl.Value != null) && (!Model.InPrintMode.Value.Value);})
                        };
                        // The parent is assigned but the row is not initialized here; the row's
                        // own initializer must add this cell to its collection.
                        _tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromBlob.ParentElement = _tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRow;
                        // The cell field was assigned above before any child initializer runs, so
                        // the script and div built below get this cell as their parent. The
                        // collection is created only inside the null guard, so each child is added
                        // once however often this method is called.
                        _tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromBlob.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // The script is added before the div, so it is emitted first. It runs
                        // inside $(function(){...}), so the div exists by the time it is filled.
                        InitializeBudgetSettingsHTMLScriptElement();
                        // Adding the field after its initializer returns relies on that
                        // initializer having set it; a script built by an earlier call is reused,
                        // not recreated.
                        _tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromBlob.ChildElements.Add(_scrBudgetSettingsHTMLScript);
                        InitializeContainerRow2Cell1FormBudgetSettingsRowCellFromBlobBudgetSettingsHTMLElement();
                        _tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromBlob.ChildElements.Add(_tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromBlobDivBudgetSettingsHTML);
                  }
              }
        
              /// <summary>
              /// Builds the script element with its ajax loader text and type attribute; the HTML
              /// is fetched by the browser when it runs the script, not while the element tree is
              /// built.
              /// </summary>
              public virtual void InitializeBudgetSettingsHTMLScriptElement() {
                  if (_scrBudgetSettingsHTMLScript == null) {
                        _scrBudgetSettingsHTMLScript = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewScript(name: null)
                        {
                            Controller = this,
                            Id = "scrBudgetSettingsHTMLScript"
                        };
                        // If this method runs before the blob cell exists, ParentElement stays
                        // null, and the null guard keeps a later call from setting it. The cell
                        // initializer is therefore the caller that gets the link right.
                        _scrBudgetSettingsHTMLScript.ParentElement = _tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromBlob;
                        // The {FILE_URL} token is sent verbatim unless something replaces it
                        // before rendering; the success handler targets the div by its literal Id,
                        // so renaming that Id breaks the injection. No error handler is set, so a
                        // failed request leaves the div empty.
                        _scrBudgetSettingsHTMLScript.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"$(function() { $.ajax({ url: ""{FILE_URL}"", type: 'GET', crossDomain: true, success: function(result){ $('#tblContainer_trRow2_tdCell1_tblForm_trBudgetSettingsRow_tdCellFromBlob_divBudgetSettingsHTML').html(result); } }); })");
                        // AddAttributes is keyed by a value wrapper holding the attribute name;
                        // this entry gives the script element type set to text/javascript.
                        _scrBudgetSettingsHTMLScript.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"type")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"text/javascript");
                  }
              }
        
              /// <summary>
              /// Creates the target div with no children; its content comes only from the script's
              /// success handler in the browser.
              /// </summary>
              public virtual void InitializeContainerRow2Cell1FormBudgetSettingsRowCellFromBlobBudgetSettingsHTMLElement() {
                  if (_tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromBlobDivBudgetSettingsHTML == null) {
                        _tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromBlobDivBudgetSettingsHTML = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(name: null)
                        {
                            Controller = this,
                            Id = "tblContainer_trRow2_tdCell1_tblForm_trBudgetSettingsRow_tdCellFromBlob_divBudgetSettingsHTML"
                        };
                        // Same ordering rule as the script: the blob cell field must already be
                        // set, or the div is left without a parent.
                        _tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromBlobDivBudgetSettingsHTML.ParentElement = _tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromBlob;
                        }
              }
        
              /// <summary>
              /// Builds the cell that holds the error span, shown in the budget row when no URL is
              /// available.
              /// </summary>
              public virtual void InitializeContainerRow2Cell1FormBudgetSettingsRowCellErrorMessageElement() {
                  if (_tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellErrorMessage == null) {
                        // Both parts are joined with &&, so
                        // PublicFilesIsOnExternalStorage.Value.Value is read only after HasValue
                        // is true. With no URL and the flag true, this cell shows. With no URL and
                        // the flag false or unset, it stays hidden, and then neither cell in the
                        // row is visible.
                        _tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellErrorMessage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(name: null)
                        {
                            Controller = this,
                            Id = "tblContainer_trRow2_tdCell1_tblForm_trBudgetSettingsRow_tdCellErrorMessage",
                            IsVisible = new DelegateValueWrapper<bool?>(()=> {return (Model.BudgetSettingsHtmlUrl.Value == null) && ((Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.HasValue) && (Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.Value.Value));})
                        };
                        // This cell shares the parent row with the blob cell; their visibility
                        // conditions exclude each other because one needs a URL and the other
                        // needs none.
                        _tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellErrorMessage.ParentElement = _tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRow;
                        // The cell field is already set, so the span built next gets it as parent;
                        // the span is added once because all of this sits inside the null guard.
                        _tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellErrorMessage.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        InitializeBudgetSettingsHTMLErrorMessageElement();
                        _tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellErrorMessage.ChildElements.Add(_spnBudgetSettingsHTMLErrorMessage);
                  }
              }
        
              /// <summary>
              /// Text is decided only here. If the message has no value at this point, Text stays
              /// null even if a value is set on the model later, since this guarded block does not
              /// run again.
              /// </summary>
              public virtual void InitializeBudgetSettingsHTMLErrorMessageElement() {
                  if (_spnBudgetSettingsHTMLErrorMessage == null) {
                        // ValueNode is a lambda, so unlike Text it yields whatever
                        // Model.ContentErrorMessage refers to at the moment it is called.
                        _spnBudgetSettingsHTMLErrorMessage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(name: null)
                        {
                            Controller = this,
                            Id = "spnBudgetSettingsHTMLErrorMessage",
                            ValueNode = () => {return Model.ContentErrorMessage;}
                        };
                        // The parent is read from the error cell field; when called from that
                        // cell's initializer the field is already assigned.
                        _spnBudgetSettingsHTMLErrorMessage.ParentElement = _tblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellErrorMessage;
                        // Text is reused from the model only when it has a value; otherwise it
                        // stays null and nothing is printed.
                        _spnBudgetSettingsHTMLErrorMessage.Text = Model.ContentErrorMessage.HasValue ? (IValueWrapper<string>)Model.ContentErrorMessage : null;
                        // A formatted message carries its arguments to the page as JSON in
                        // data-sentencevalues, with missing arguments written as empty strings so
                        // the array keeps one entry per placeholder.
                        if (_spnBudgetSettingsHTMLErrorMessage.Text is StringFormatValueWrapper) {
                            // One entry is built per value of the format wrapper, in the same
                            // order, so positions line up with the placeholders.
                            var sentenceValues = new List<object>();
                            var stringFormat = _spnBudgetSettingsHTMLErrorMessage.Text as StringFormatValueWrapper;
                            foreach(var item in stringFormat.Values) {
                                // propertyName is always empty here. For a format with two values,
                                // the first holding "5" and the second none, the list becomes
                                // [{propertyName:"", value:"5"}, {propertyName:"", value:""}].
                                sentenceValues.Add(new {propertyName = string.Empty, value = item.HasValue ? item.Value : string.Empty});
                            }
                            // The list is serialized with JsonHelper.SerializeToHtmlAttribute and
                            // stored under data-sentencevalues; a Text that is null or not a
                            // format wrapper gets no such attribute.
                            _spnBudgetSettingsHTMLErrorMessage.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                        }
                        // The node id links the model value back to this span by name; disabled or
                        // null values get no id.
                        if ((!object.ReferenceEquals(Model.ContentErrorMessage,null)) && ( Model.ContentErrorMessage.IsEnabled)) {
                              // ReferenceEquals tests for null without any overloaded equality on
                              // the wrapper type, and since it comes first IsEnabled is never read
                              // on a null reference.
                              var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.ContentErrorMessage);
                              // The node name is the same string as the span's Id; changing one
                              // without the other makes them differ.
                              nodeIdentifier.Name = "spnBudgetSettingsHTMLErrorMessage";
                              Model.ContentErrorMessage.NodeId = nodeIdentifier;
                        }
                  }
              }
        
              /// <summary>
              /// Builds the e-auction settings row, its single cell and, through that cell, the
              /// whole auction details fieldset.
              /// </summary>
              public virtual void InitializeContainerRow2Cell1FormRowEAuctionSettingsElement() {
                  if (_tblContainerTrRow2TdCell1TblFormTrRowEAuctionSettings == null) {
                        // The && chain stops at the first false part, so EAuctionStartDate is read
                        // only when a request exists. A request whose start date has no value
                        // hides the whole row and every auction field inside it.
                        _tblContainerTrRow2TdCell1TblFormTrRowEAuctionSettings = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(name: null)
                        {
                            Controller = this,
                            Id = "tblContainer_trRow2_tdCell1_tblForm_trRowEAuctionSettings",
                            IsVisible = new DelegateValueWrapper<bool?>(()=> {return ((Model.CurrentEAuctionRequest != null) && ((Model.CurrentEAuctionRequest.Value.EAuctionStartDate != null) && (Model.CurrentEAuctionRequest.Value.EAuctionStartDate.HasValue)));})
                        };
                        // The parent table field is assigned as-is; if this runs before the table
                        // is initialized, ParentElement is null.
                        _tblContainerTrRow2TdCell1TblFormTrRowEAuctionSettings.ParentElement = _tblContainerTrRow2TdCell1TblForm;
                        // Rows keep their children in Cells, a cell collection, rather than in
                        // ChildElements as cells and the fieldset do.
                        _tblContainerTrRow2TdCell1TblFormTrRowEAuctionSettings.Cells = new MVCViewTableCellCollection();
                        InitializeContainerRow2Cell1FormRowEAuctionSettingsCell1Element();
                        _tblContainerTrRow2TdCell1TblFormTrRowEAuctionSettings.Cells.Add(_tblContainerTrRow2TdCell1TblFormTrRowEAuctionSettingsTdCell1);
                  }
              }
        
              /// <summary>
              /// Builds the row's one cell; when called from the row initializer the row field is
              /// already set, so the parent link is filled in.
              /// </summary>
              public virtual void InitializeContainerRow2Cell1FormRowEAuctionSettingsCell1Element() {
                  if (_tblContainerTrRow2TdCell1TblFormTrRowEAuctionSettingsTdCell1 == null) {
                        _tblContainerTrRow2TdCell1TblFormTrRowEAuctionSettingsTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(name: null)
                        {
                            Controller = this,
                            Id = "tblContainer_trRow2_tdCell1_tblForm_trRowEAuctionSettings_tdCell1"
                        };
                        _tblContainerTrRow2TdCell1TblFormTrRowEAuctionSettingsTdCell1.ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowEAuctionSettings;
                        _tblContainerTrRow2TdCell1TblFormTrRowEAuctionSettingsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // Everything in the auction details block is created from here, so
                        // building this cell builds the fieldset and all its containers.
                        InitializeAuctionDetailsFieldSetElement();
                        _tblContainerTrRow2TdCell1TblFormTrRowEAuctionSettingsTdCell1.ChildElements.Add(_fdsAuctionDetailsFieldSet);
                  }
              }
        
              /// <summary>
              /// Builds the fieldset with a translatable legend and adds its eight containers, each
              /// built by its own initializer just before it is added.
              /// </summary>
              public virtual void InitializeAuctionDetailsFieldSetElement() {
                  if (_fdsAuctionDetailsFieldSet == null) {
                        // The same code serves as element name and SentenceCode so translation can
                        // look up the legend. The English legend below is the fallback text.
                        _fdsAuctionDetailsFieldSet = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.ContractNoticeView.fdsAuctionDetailsFieldSet")
                        {
                            Controller = this,
                            Id = "fdsAuctionDetailsFieldSet",
                            SentenceCode = "BusinessLine.Tendering.ContractNoticeView.fdsAuctionDetailsFieldSet"
                        };
                        // The parent is the e-auction cell field, which its initializer assigns
                        // before calling this method.
                        _fdsAuctionDetailsFieldSet.ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowEAuctionSettingsTdCell1;
                        _fdsAuctionDetailsFieldSet.Legend = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Auction Information");
                        // A fresh collection is created only inside the null guard, so the eight
                        // containers are added exactly once.
                        _fdsAuctionDetailsFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // The children are added in display order: dates, type, version,
                        // procedure, then the extra-time settings. Reordering these pairs changes
                        // the order on the page.
                        InitializeAuctionDetailsFieldSetStartDatetime_ContainerElement();
                        _fdsAuctionDetailsFieldSet.ChildElements.Add(_fdsAuctionDetailsFieldSetTblStartDatetime_Container);
                        InitializeAuctionDetailsFieldSetEndDatetime_ContainerElement();
                        _fdsAuctionDetailsFieldSet.ChildElements.Add(_fdsAuctionDetailsFieldSetTblEndDatetime_Container);
                        InitializeAuctionDetailsFieldSetAuctionType_ContainerElement();
                        _fdsAuctionDetailsFieldSet.ChildElements.Add(_fdsAuctionDetailsFieldSetTblAuctionType_Container);
                        InitializeAuctionDetailsFieldSetAuctionVersion_ContainerElement();
                        _fdsAuctionDetailsFieldSet.ChildElements.Add(_fdsAuctionDetailsFieldSetTblAuctionVersion_Container);
                        InitializeAuctionDetailsFieldSetProcedureType_ContainerElement();
                        _fdsAuctionDetailsFieldSet.ChildElements.Add(_fdsAuctionDetailsFieldSetTblProcedureType_Container);
                        InitializeAuctionDetailsFieldSetAllowAutomaticExtraTime_ContainerElement();
                        _fdsAuctionDetailsFieldSet.ChildElements.Add(_fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_Container);
                        // The last-minutes start period and the interval follow the automatic
                        // extra-time flag so they appear directly under it.
                        InitializeAuctionDetailsFieldSetExtraTimeLastMinutesStartPeriod_ContainerElement();
                        _fdsAuctionDetailsFieldSet.ChildElements.Add(_fdsAuctionDetailsFieldSetTblExtraTimeLastMinutesStartPeriod_Container);
                        InitializeAuctionDetailsFieldSetExtraTimeInterval_ContainerElement();
                        // The interval container is added last and so is the final child of the
                        // fieldset.
                        _fdsAuctionDetailsFieldSet.ChildElements.Add(_fdsAuctionDetailsFieldSetTblExtraTimeInterval_Container);
                  }
              }
        #endregion
    }
}
