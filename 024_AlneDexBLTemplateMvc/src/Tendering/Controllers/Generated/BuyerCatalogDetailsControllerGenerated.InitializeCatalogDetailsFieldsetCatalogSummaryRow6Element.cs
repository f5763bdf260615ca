/*
 * Builds, on demand, the view elements for two rows of a catalog summary table inside a fieldset:
 * a creation-date row and a created-by row, each made of a label cell, a field cell and a
 * validation cell. Every initializer creates its element only while the backing field is still
 * null, so repeated calls reuse the same instance and the tree is built once per controller
 * instance. A row initializer calls each cell initializer and then adds that cell field to its
 * Cells collection; cell initializers do the same for their child label or span, so control runs
 * down to the leaf before each parent links it. Each element gets this controller, a fixed Id and
 * a ParentElement read from the parent's field at that moment, so a parent field that is still
 * null leaves the link null. The creation-date span takes its text from the model's current
 * catalog audit data.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Submitting;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Security;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.Helpers;
    
    public abstract partial class BuyerCatalogDetailsControllerGenerated : BusinessLineControllerBase<BuyerCatalogDetailsModel>
    {
        /// <summary>
        /// Lazily builds row 6 and fills it with three cells in the order Cell1, Cell2, Cell3;
        /// because each cell is added right after it is built, that call order is also the column
        /// order of the row.
        /// </summary>
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow6Element()
        {
            // Create element
            if ((_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6 == null))
            {
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6.Controller = this;
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6.Id = "fdsCatalogDetailsFieldset_tblCatalogSummary_trRow6";
                // The parent is the summary table field as it stands now; if the table has not
                // been initialized before this runs, the row's parent link stays null.
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6.ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummary;
                // The Cells collection is created inside the null check, so a second call neither
                // replaces nor empties the collection that was already filled.
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6.Cells = new MVCViewTableCellCollection();
                // Each initializer runs before its Add because Add reads the field the initializer
                // fills; swapping the two lines would add the field's old content, which is null
                // on the first build.
                this.InitializeCatalogDetailsFieldsetCatalogSummaryRow6Cell1Element();
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6.Cells.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell1);
                this.InitializeCatalogDetailsFieldsetCatalogSummaryRow6Cell2Element();
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6.Cells.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell2);
                this.InitializeCatalogDetailsFieldsetCatalogSummaryRow6Cell3Element();
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6.Cells.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell3);
            }
        }
        
        /// <summary>
        /// Label cell of row 6 with CSS class Label, holding a single child, the creation-date
        /// caption; its parent link reads the row 6 field, which the row initializer assigns before
        /// calling this method.
        /// </summary>
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow6Cell1Element()
        {
            // Create element
            if ((_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell1 == null))
            {
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell1.Controller = this;
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell1.Id = "fdsCatalogDetailsFieldset_tblCatalogSummary_trRow6_tdCell1";
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell1.CssClass = "Label";
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell1.ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6;
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // The caption label is built first so the Add below receives the field after it
                // has been set rather than while it is still null.
                this.InitializeCreationDateGenElement();
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell1.ChildElements.Add(_lblCreationDateGen);
            }
        }
        
        /// <summary>
        /// Builds the creation-date caption label, once per controller instance because of the null
        /// check.
        /// </summary>
        public virtual void InitializeCreationDateGenElement()
        {
            // Create element
            if ((_lblCreationDateGen == null))
            {
                // Initialize value wrapper
                string __valueWrapper1 = "Creation Date";
                // One wrapper instance is shared by HelpText, Title and Text below, so all three
                // carry the same "Creation Date" string.
                StringValueWrapper _selectorWrapper1 = new StringValueWrapper(__valueWrapper1);
                this._lblCreationDateGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.BuyerCatalogDetails.lblCreationDateGen");
                _lblCreationDateGen.Controller = this;
                _lblCreationDateGen.Id = "lblCreationDateGen";
                // The parent is the row 6 label cell, which its own initializer has already
                // assigned before calling this method.
                _lblCreationDateGen.ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell1;
                _lblCreationDateGen.HelpText = _selectorWrapper1;
                _lblCreationDateGen.Title = _selectorWrapper1;
                _lblCreationDateGen.Text = _selectorWrapper1;

                // This block does work only when Text is a StringFormatValueWrapper; it turns that
                // wrapper's values into a list for the client side.
                if (_lblCreationDateGen.Text is StringFormatValueWrapper)
                {
                    List<object> __sentenceValues = new List<object>();
                    StringFormatValueWrapper __sentence = (_lblCreationDateGen.Text as StringFormatValueWrapper);
                    foreach (var _value in __sentence.Values)
                    {
                        // Each entry gets an empty Key, and a value whose HasValue is false
                        // becomes an empty string; for values A and one unset value the list is
                        // [{Key:"", Value:A}, {Key:"", Value:""}].
                        __sentenceValues.Add(new { Key = string.Empty, Value = _value.HasValue ? _value.Value : string.Empty });
                    }
                    // JsonHelper serializes the list into the data-sentencevalues attribute, so
                    // the rendered element carries the format values next to its text.
                    this._lblCreationDateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Field cell of row 6 with CSS class Field; it holds one child, the span that shows the
        /// catalog's creation date.
        /// </summary>
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow6Cell2Element()
        {
            // Create element
            if ((_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell2 == null))
            {
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell2.Controller = this;
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell2.Id = "fdsCatalogDetailsFieldset_tblCatalogSummary_trRow6_tdCell2";
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell2.CssClass = "Field";
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell2.ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6;
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // The span initializer must run before the Add so the collection receives the span
                // field after it is set.
                this.InitializeCatalogDetailsFieldsetCatalogSummaryRow6Cell2CreationDateSpanElement();
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell2.ChildElements.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell2SpnCreationDateSpan);
            }
        }
        
        /// <summary>
        /// Builds the span that displays the creation date, reading the model at build time, so
        /// later model changes do not update an already created span.
        /// </summary>
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow6Cell2CreationDateSpanElement()
        {
            // Create element
            if ((_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell2SpnCreationDateSpan == null))
            {
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell2SpnCreationDateSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell2SpnCreationDateSpan.Controller = this;
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell2SpnCreationDateSpan.Id = "fdsCatalogDetailsFieldset_tblCatalogSummary_trRow6_tdCell2_spnCreationDateSpan";
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell2SpnCreationDateSpan.ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell2;
                // Tests HasValue on CurrentCatalog, then AuditFields, then CreateDate before
                // reading each Value, so a missing catalog, missing audit data or unset create
                // date gives null Text instead of a failing Value access; with all three present,
                // Text is the CreateDate wrapper itself, not its unwrapped value.
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell2SpnCreationDateSpan.Text = (this.Model.CurrentCatalog.HasValue && this.Model.CurrentCatalog.Value.AuditFields.HasValue && this.Model.CurrentCatalog.Value.AuditFields.Value.CreateDate.HasValue ? this.Model.CurrentCatalog.Value.AuditFields.Value.CreateDate : null);

                // Same sentence-value copy as for the labels; it applies only if the text assigned
                // above is a StringFormatValueWrapper.
                if (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell2SpnCreationDateSpan.Text is StringFormatValueWrapper)
                {
                    List<object> __sentenceValues = new List<object>();
                    StringFormatValueWrapper __sentence = (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell2SpnCreationDateSpan.Text as StringFormatValueWrapper);
                    foreach (var _value in __sentence.Values)
                    {
                        __sentenceValues.Add(new { Key = string.Empty, Value = _value.HasValue ? _value.Value : string.Empty });
                    }
                    this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell2SpnCreationDateSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Validation cell of row 6 with CSS class Validation; unlike the label and field cells it
        /// gets no ChildElements collection and no children here.
        /// </summary>
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow6Cell3Element()
        {
            // Create element
            if ((_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell3 == null))
            {
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell3.Controller = this;
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell3.Id = "fdsCatalogDetailsFieldset_tblCatalogSummary_trRow6_tdCell3";
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell3.CssClass = "Validation";
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell3.ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6;
            }
        }
        
        /// <summary>
        /// Lazily builds row 7, the created-by row, in the same way as row 6: cells are built and
        /// added in the order Cell1, Cell2, Cell3, and the parent is the summary table field read
        /// at this moment.
        /// </summary>
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow7Element()
        {
            // Create element
            if ((_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7 == null))
            {
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7.Controller = this;
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7.Id = "fdsCatalogDetailsFieldset_tblCatalogSummary_trRow7";
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7.ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummary;
                // Creating the collection inside the null check keeps a repeated call from
                // discarding cells already added.
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7.Cells = new MVCViewTableCellCollection();
                // Initializers come before their Add calls for the same reason as in row 6: Add
                // reads a field that is null until its initializer has run.
                this.InitializeCatalogDetailsFieldsetCatalogSummaryRow7Cell1Element();
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7.Cells.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell1);
                this.InitializeCatalogDetailsFieldsetCatalogSummaryRow7Cell2Element();
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7.Cells.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell2);
                this.InitializeCatalogDetailsFieldsetCatalogSummaryRow7Cell3Element();
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7.Cells.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell3);
            }
        }
        
        /// <summary>
        /// Label cell of row 7 with CSS class Label, holding only the created-by caption label as
        /// its child.
        /// </summary>
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow7Cell1Element()
        {
            // Create element
            if ((_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell1 == null))
            {
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell1.Controller = this;
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell1.Id = "fdsCatalogDetailsFieldset_tblCatalogSummary_trRow7_tdCell1";
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell1.CssClass = "Label";
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell1.ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7;
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // The caption initializer runs first, so the Add receives the label that was just
                // assigned to the field.
                this.InitializeCreatedByGenElement();
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell1.ChildElements.Add(_lblCreatedByGen);
            }
        }
        
        /// <summary>
        /// Builds the created-by caption label, shared by HelpText, Title and Text through one
        /// wrapper, so all three show "Created By".
        /// </summary>
        public virtual void InitializeCreatedByGenElement()
        {
            // Create element
            if ((_lblCreatedByGen == null))
            {
                // Initialize value wrapper
                string __valueWrapper1 = "Created By";
                StringValueWrapper _selectorWrapper1 = new StringValueWrapper(__valueWrapper1);
                this._lblCreatedByGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.BuyerCatalogDetails.lblCreatedByGen");
                _lblCreatedByGen.Controller = this;
                _lblCreatedByGen.Id = "lblCreatedByGen";
                // The parent is the row 7 label cell, which has been assigned before this
                // initializer is called through the cell's initializer.
                _lblCreatedByGen.ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell1;
                _lblCreatedByGen.HelpText = _selectorWrapper1;
                _lblCreatedByGen.Title = _selectorWrapper1;
                _lblCreatedByGen.Text = _selectorWrapper1;

                // Runs only when Text is a StringFormatValueWrapper, copying each value with an
                // empty Key and an empty string for unset values into the data-sentencevalues
                // attribute.
                if (_lblCreatedByGen.Text is StringFormatValueWrapper)
                {
                    List<object> __sentenceValues = new List<object>();
                    StringFormatValueWrapper __sentence = (_lblCreatedByGen.Text as StringFormatValueWrapper);
                    foreach (var _value in __sentence.Values)
                    {
                        __sentenceValues.Add(new { Key = string.Empty, Value = _value.HasValue ? _value.Value : string.Empty });
                    }
                    this._lblCreatedByGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Field cell of row 7 with CSS class Field; it holds one child, the span for the
        /// created-by value.
        /// </summary>
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow7Cell2Element()
        {
            // Create element
            if ((_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell2 == null))
            {
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell2.Controller = this;
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell2.Id = "fdsCatalogDetailsFieldset_tblCatalogSummary_trRow7_tdCell2";
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell2.CssClass = "Field";
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell2.ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7;
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // The span initializer must run before the Add so the collection receives the span
                // field after it is set rather than while it is still null.
                this.InitializeCatalogDetailsFieldsetCatalogSummaryRow7Cell2CreatedBySpanElement();
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell2.ChildElements.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell2SpnCreatedBySpan);
            }
        }
    }
}
