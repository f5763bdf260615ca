/*
 * Lazily builds part of a view element tree for a catalog summary table: the "Don't Renew Decision
 * Date" label, the cell holding the renew-date box, and a fifth row with a contract-state label, a
 * state span and an empty validation cell. Each Initialize method builds its element only when the
 * backing field is still null, sets Controller, Id and ParentElement, and, for containers, calls
 * the child initializers and adds the resulting fields in order. A parent must be assigned before
 * its children are built, because each child copies the parent field into ParentElement at that
 * moment. The date box and the state span read Model.CurrentCatalog, so the model must be loaded
 * before they run.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.ComponentModel;
using Fenlalio.CommonLibrary.Services.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using MarketplaceControllers = AlneDex.Mvc.Marketplace.Tendering.Controllers;
using MarketplaceModels = AlneDex.Mvc.Marketplace.Tendering.Models;
using MarketplaceExpressions = AlneDex.Services.Marketplace.Contracts.Tendering.Expressions;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using CommunityExpressions = AlneDex.Services.Community.Contracts.Expressions;
using AlneDex.Services.Community.Contracts;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// This controller has been generated!
    /// </summary>
    public abstract partial class BuyerCatalogDetailsControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogDetailsModel> {
        
        #region Protected methods declarations
        
        /// <summary>
        /// Initializes the _lblDontRenewDecisionDateGen element.
        /// </summary>
        public virtual void InitializeDontRenewDecisionDateGenElement() {
            // The null test makes repeated calls harmless. It also means the first build wins:
            // later changes to the model are not picked up by an existing label.
            if (_lblDontRenewDecisionDateGen == null) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper lblDontRenewDecisionDateGen_Title = new StringValueWrapper(@"Don't Renew Decision Date");
                this._lblDontRenewDecisionDateGen = new MVCViewLabel(@"BusinessLine.Tendering.BuyerCatalogDetails.lblDontRenewDecisionDateGen") {
                    Controller = this,
                    Id = @"lblDontRenewDecisionDateGen",
                    ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2TdCell1,
                    HelpText = lblDontRenewDecisionDateGen_Title,
                    Title = lblDontRenewDecisionDateGen_Title,
                    Text = lblDontRenewDecisionDateGen_Title};
                // This branch runs only when the assigned text is a StringFormatValueWrapper. Its
                // format values are then copied into an HTML attribute for client-side use.
                if (_lblDontRenewDecisionDateGen.Text is StringFormatValueWrapper) {
                    var valuesCollection = new List<dynamic>();
                    var format = _lblDontRenewDecisionDateGen.Text as StringFormatValueWrapper;
                    foreach (var value in format.Values) {
                        // Each value becomes an entry with an empty name, and a value without
                        // HasValue becomes an empty string. For example, values 5 and (none) give
                        // [{name:"",value:5},{name:"",value:""}].
                        valuesCollection.Add(new { name = "", value = (value.HasValue) ? (value.Value) : string.Empty });
                    }
                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute into
                    // data-sentencevalues, replacing any earlier value stored under that key.
                    _lblDontRenewDecisionDateGen.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesCollection);
                }
            }
        }

        /// <summary>
        /// Initializes the _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2TdCell2 element.
        /// </summary>
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow4_2Cell2Element() {
            // This is the middle "Field" cell of row 4_2, and it holds the renew-date box.
            if (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2TdCell2 == null) {
                // The cast tells the compiler which constructor overload receives the null
                // argument.
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2TdCell2 = new MVCViewTableCell((string)null) {
                    Controller = this,
                    Id = @"fdsCatalogDetailsFieldset_tblCatalogSummary_trRow4_2_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2};
                // The collection must exist before the child is added, or the Add call below would
                // have nothing to add to.
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is already assigned here, so the date box created inside this
                // call gets this cell as its ParentElement.
                this.InitializeCatalogRenewDateBoxGenElement();
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2TdCell2.ChildElements.Add(_dtmbCatalogRenewDateBoxGen);
            }
        }
        
        /// <summary>
        /// Initializes the _dtmbCatalogRenewDateBoxGen element.
        /// </summary>
        public virtual void InitializeCatalogRenewDateBoxGenElement() {
            if (_dtmbCatalogRenewDateBoxGen == null) {
                // The title is empty, so the box has no help text or tooltip of its own.
                StringValueWrapper dtmbCatalogRenewDateBoxGen_Title = new StringValueWrapper(@"");
                // Value is read from CurrentCatalog.Value.DueDateForRenew at construction.
                // ValueNode is a lambda that reads the same path each time it is evaluated.
                this._dtmbCatalogRenewDateBoxGen = new MVCViewDateTimeBox(@"BusinessLine.Tendering.BuyerCatalogDetails.dtmbCatalogRenewDateBoxGen") {
                    Controller = this,
                    Id = @"dtmbCatalogRenewDateBoxGen",
                    Name = @"dtmbCatalogRenewDateBoxGen",
                    ValueNode = () => this.Model.CurrentCatalog.Value.DueDateForRenew,
                    ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2TdCell2,
                    HelpText = dtmbCatalogRenewDateBoxGen_Title,
                    Title = dtmbCatalogRenewDateBoxGen_Title,
                    Value = this.Model.CurrentCatalog.Value.DueDateForRenew};
                // The working-hours flag comes from ValidateWorkingHours, given the box and the
                // model path key "Model_CurrentCatalog_DueDateForRenew", and is stored as a
                // BooleanValueWrapper.
                _dtmbCatalogRenewDateBoxGen.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbCatalogRenewDateBoxGen, "Model_CurrentCatalog_DueDateForRenew"));
                // A node identifier is attached only when a catalog is present, its
                // DueDateForRenew is not null and that field is enabled. A disabled field keeps
                // whatever NodeId it already had.
                if (this.Model.CurrentCatalog.HasValue && (this.Model.CurrentCatalog.Value.DueDateForRenew != null) && this.Model.CurrentCatalog.Value.DueDateForRenew.IsEnabled) {
                    // The identifier wraps the model node and is named after the box id with a
                    // "_txt" suffix.
                    MVCViewElementNodeIdentifier catalogRenewDateBoxGen_Txt = new MVCViewElementNodeIdentifier(this.Model.CurrentCatalog.Value.DueDateForRenew) { Name = "dtmbCatalogRenewDateBoxGen_txt" };
                    // Setting NodeId on the model node links the data field back to this view
                    // element.
                    this.Model.CurrentCatalog.Value.DueDateForRenew.NodeId = catalogRenewDateBoxGen_Txt;
                }
            }
        }
        
        /// <summary>
        /// Initializes the _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2TdCell3 element.
        /// </summary>
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow4_2Cell3Element() {
            // This validation cell of row 4_2 gets no child collection and stays empty.
            if (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2TdCell3 == null) {
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2TdCell3 = new MVCViewTableCell((string)null) {
                    Controller = this,
                    Id = @"fdsCatalogDetailsFieldset_tblCatalogSummary_trRow4_2_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2};
            }
        }
        
        /// <summary>
        /// Initializes the _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5 element.
        /// </summary>
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow5Element() {
            // Row 5 is the contract-state row, with label, field and validation cells in that
            // order.
            if (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5 == null) {
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5 = new MVCViewTableRow((string)null) {
                    Controller = this,
                    Id = @"fdsCatalogDetailsFieldset_tblCatalogSummary_trRow5",
                    ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummary};
                // The cell collection is created first so the three Add calls below succeed.
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs before its Add, so the added field is set. The Add
                // order fixes the column order: label, field, validation.
                this.InitializeCatalogDetailsFieldsetCatalogSummaryRow5Cell1Element();
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5.Cells.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell1);
                this.InitializeCatalogDetailsFieldsetCatalogSummaryRow5Cell2Element();
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5.Cells.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell2);
                this.InitializeCatalogDetailsFieldsetCatalogSummaryRow5Cell3Element();
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5.Cells.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell3);
            }
        }
        
        /// <summary>
        /// Initializes the _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell1 element.
        /// </summary>
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow5Cell1Element() {
            // This is the label cell of row 5 and holds the contract-state label.
            if (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell1 == null) {
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell1 = new MVCViewTableCell((string)null) {
                    Controller = this,
                    Id = @"fdsCatalogDetailsFieldset_tblCatalogSummary_trRow5_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5};
                // The child collection is created before the label initializer runs, for the same
                // reason as in the other container cells.
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is already set, so the label's ParentElement points at this cell.
                this.InitializeContractStateGenElement();
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell1.ChildElements.Add(_lblContractStateGen);
            }
        }
        
        /// <summary>
        /// Initializes the _lblContractStateGen element.
        /// </summary>
        public virtual void InitializeContractStateGenElement() {
            if (_lblContractStateGen == null) {
                // The fixed text "Contract State" is used for help text, title and label text
                // alike.
                StringValueWrapper lblContractStateGen_Title = new StringValueWrapper(@"Contract State");
                this._lblContractStateGen = new MVCViewLabel(@"BusinessLine.Tendering.BuyerCatalogDetails.lblContractStateGen") {
                    Controller = this,
                    Id = @"lblContractStateGen",
                    ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell1,
                    HelpText = lblContractStateGen_Title,
                    Title = lblContractStateGen_Title,
                    Text = lblContractStateGen_Title};
                // As with the other labels, format values are exported only when Text is a
                // StringFormatValueWrapper.
                if (_lblContractStateGen.Text is StringFormatValueWrapper) {
                    var valuesCollection = new List<dynamic>();
                    var format = _lblContractStateGen.Text as StringFormatValueWrapper;
                    foreach (var value in format.Values) {
                        // Missing values become empty strings, and names are always empty.
                        valuesCollection.Add(new { name = "", value = (value.HasValue) ? (value.Value) : string.Empty });
                    }
                    // The JSON goes into the label's data-sentencevalues attribute.
                    _lblContractStateGen.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesCollection);
                }
            }
        }
        
        /// <summary>
        /// Initializes the _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell2 element.
        /// </summary>
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow5Cell2Element() {
            // This is the field cell of row 5 and holds the span showing the catalog's base state.
            if (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell2 == null) {
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell2 = new MVCViewTableCell((string)null) {
                    Controller = this,
                    Id = @"fdsCatalogDetailsFieldset_tblCatalogSummary_trRow5_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5};
                // The child collection must exist before the span is added below.
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span is built after this cell is assigned, so its parent is set correctly.
                this.InitializeCatalogDetailsFieldsetCatalogSummaryRow5Cell2StateSpanElement();
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell2.ChildElements.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell2SpnStateSpan);
            }
        }
        
        /// <summary>
        /// Initializes the _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell2SpnStateSpan element.
        /// </summary>
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow5Cell2StateSpanElement() {
            // Guarding on the field keeps the screen code from being registered again on a second
            // call.
            if (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell2SpnStateSpan == null) {
                // The screen code is registered before the span that uses the same code is
                // constructed. AddIfNew keeps the list free of duplicates.
                IncludedScreenCodes.AddIfNew("Marketplace.Tendering.BuyerCatalogBaseState");
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell2SpnStateSpan = new MVCViewSpan("Marketplace.Tendering.BuyerCatalogBaseState") {
                    Controller = this,
                    Id = @"fdsCatalogDetailsFieldset_tblCatalogSummary_trRow5_tdCell2_spnStateSpan",
                    ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell2};
                // Text is the catalog's BaseState when a catalog exists and BaseState has a value;
                // otherwise it is null. No catalog, or no base state, therefore leaves the span
                // without text.
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell2SpnStateSpan.Text = (((Model.CurrentCatalog.HasValue && Model.CurrentCatalog.Value.BaseState.HasValue)) ? (Model.CurrentCatalog.Value.BaseState) : null);
                // A null Text fails this type test, so a span without state gets no
                // data-sentencevalues attribute.
                if (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell2SpnStateSpan.Text is StringFormatValueWrapper) {
                    var valuesCollection = new List<dynamic>();
                    var format = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell2SpnStateSpan.Text as StringFormatValueWrapper;
                    foreach (var value in format.Values) {
                        // Empty names and empty-string fallbacks match the label methods.
                        valuesCollection.Add(new { name = "", value = (value.HasValue) ? (value.Value) : string.Empty });
                    }
                    // The serialized values go on the span rather than on a label.
                    _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell2SpnStateSpan.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesCollection);
                }
            }
        }
        
        /// <summary>
        /// Initializes the _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell3 element.
        /// </summary>
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow5Cell3Element() {
            // This validation cell of row 5 has no children, matching the validation cell of row
            // 4_2.
            if (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell3 == null) {
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell3 = new MVCViewTableCell((string)null) {
                    Controller = this,
                    Id = @"fdsCatalogDetailsFieldset_tblCatalogSummary_trRow5_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5};
            }
        }
        #endregion
    }
}
