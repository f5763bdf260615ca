/*
 * Builds a request-summary table's rows 4a, 5 and 6 as view elements, creating each one only on
 * demand: table rows, their cells, and the label or span inside each cell. Every initializer runs
 * only while its backing field is null; it sets Controller, Id and ParentElement, then registers
 * the element by name through AddViewElementInstance. A row initializer calls its cell
 * initializers and a cell initializer calls its child initializer, each adding the result to its
 * own collection, so one call to a parent builds the whole subtree. Parents are read from fields,
 * so a parent must be assigned before its children are built.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logger;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Collections.Generic;

using System.Linq;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Models.Generated;

using Fenlalio.CommonLibrary.MvcLib.Exceptions;



using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;

#region Imports
#endregion Imports


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
    /// <summary>
    /// Abstract generated controller which handles the presentation for the NegotiationRequestEdit.cshtml view.
    /// This controller inherits from the ProcedureDocumentControllerBase where all base methods are defined.
    /// </summary>
    public abstract partial class NegotiationRequestEditControllerGenerated :  ProcedureDocumentControllerBase<NegotiationRequestEditModel>
    {
        #region Initializers (11) 


        /// <summary>
        /// Creates an instance of MVCViewTableCell for _tblTableRequestSummary.TR[row4a].TD[cell1]
        /// </summary>
        public virtual void InitializeTableRequestSummaryRow4aCell1Element()
        {
            // The null guard makes repeated calls do nothing: the existing cell keeps its children
            // and is not registered a second time under its name.
            if (this._tblTableRequestSummaryTrRow4aTdCell1 == null)
            {
                this._tblTableRequestSummaryTrRow4aTdCell1 = new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._tblTableRequestSummaryTrRow4aTdCell1.Controller = this;
                this._tblTableRequestSummaryTrRow4aTdCell1.Id = @"tblTableRequestSummary_trRow4a_tdCell1";
				
                // Left cells of these rows use the "Label" class and the matching right cells use
                // "Field".
                this._tblTableRequestSummaryTrRow4aTdCell1.CssClass = @"Label";
                // The parent comes from the row field as it stands now, so if the row 4a field has
                // not been assigned yet, this cell's ParentElement stays null.
                this._tblTableRequestSummaryTrRow4aTdCell1.ParentElement = this._tblTableRequestSummaryTrRow4a;
                this._tblTableRequestSummaryTrRow4aTdCell1.ChildElements =new  Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The cell field is already assigned at this point, so the label initializer can
                // read it as its parent. If the label had been built earlier through a direct
                // call, the guard there skips it, and it keeps whatever parent it got then.
                InitializeRoundNumberGenElement();
                this._tblTableRequestSummaryTrRow4aTdCell1.ChildElements.Add(this._lblRoundNumberGen);
                // Registration comes after the child is attached, so the registered instance
                // already holds its content.
                this.AddViewElementInstance("TableRequestSummaryRow4aCell1", this._tblTableRequestSummaryTrRow4aTdCell1);
            }
        }

        /// <summary>
        /// Creates an instance of MVCViewLabel for _tblTableRequestSummary.TR[row4a].TD[cell1].lblRoundNumberGen
        /// </summary>
        public virtual void InitializeRoundNumberGenElement()
        {
            // Same guard as the cells: once built, the label is reused and not registered again.
            if (this._lblRoundNumberGen == null)
            {
                // This one wrapper instance is assigned to HelpText, Title and Text, so all three
                // refer to the same object holding the default caption.
                StringValueWrapper __internalDefaultValue = new StringValueWrapper(@"Round Number:");
                this._lblRoundNumberGen = new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(@"BusinessLine.Tendering.NegotiationRequestEdit.lblRoundNumberGen");
                this._lblRoundNumberGen.Controller = this;
                this._lblRoundNumberGen.Id = @"lblRoundNumberGen";
				
                // The parent is set correctly only when the cell initializer has already run its
                // assignment, which it does before calling here.
                this._lblRoundNumberGen.ParentElement = this._tblTableRequestSummaryTrRow4aTdCell1;
                this._lblRoundNumberGen.HelpText = __internalDefaultValue;
                this._lblRoundNumberGen.Title =__internalDefaultValue;
                this._lblRoundNumberGen.Text = __internalDefaultValue;
				
				// A data-sentencevalues attribute is added only when Text is a
				// StringFormatValueWrapper. For any other wrapper type, or for null, no attribute
				// is written.
				if (this._lblRoundNumberGen.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper stringFormatValueWrapper = this._lblRoundNumberGen.Text as StringFormatValueWrapper;
				    // Each format value becomes one entry with an empty Name. For example, values
				    // "3" and an unset value give two entries whose Value is "3" and "", because
				    // HasValue false maps to an empty string.
				    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
				    {
				        sentenceValues.Add(new {
				            Name = string.Empty,
				            Value =  value.HasValue ? value.Value : string.Empty
				        });
				    }
				
				    // Assigning through the Attributes indexer replaces any value already stored
				    // under this key.
				    this._lblRoundNumberGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
                this.AddViewElementInstance("RoundNumberGen", _lblRoundNumberGen);
            }
        }

        /// <summary>
        /// Creates an instance of MVCViewTableCell for _tblTableRequestSummary.TR[row4a].TD[cell2]
        /// </summary>
        public virtual void InitializeTableRequestSummaryRow4aCell2Element()
        {
            // Guarded like the other initializers, so the cell and its span are created and
            // registered once.
            if (this._tblTableRequestSummaryTrRow4aTdCell2 == null)
            {
                this._tblTableRequestSummaryTrRow4aTdCell2 = new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._tblTableRequestSummaryTrRow4aTdCell2.Controller = this;
                this._tblTableRequestSummaryTrRow4aTdCell2.Id = @"tblTableRequestSummary_trRow4a_tdCell2";
				
                this._tblTableRequestSummaryTrRow4aTdCell2.CssClass = @"Field";
                this._tblTableRequestSummaryTrRow4aTdCell2.ParentElement = this._tblTableRequestSummaryTrRow4a;
                this._tblTableRequestSummaryTrRow4aTdCell2.ChildElements =new  Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // As in cell 1, the cell field is set before the span is built, so the span can
                // read it as its parent.
                InitializeTableRequestSummaryRow4aCell2RoundNumberElement();
                this._tblTableRequestSummaryTrRow4aTdCell2.ChildElements.Add(this._tblTableRequestSummaryTrRow4aTdCell2SpnRoundNumber);
                this.AddViewElementInstance("TableRequestSummaryRow4aCell2", this._tblTableRequestSummaryTrRow4aTdCell2);
            }
        }

        /// <summary>
        /// Creates an instance of MVCViewSpan for _tblTableRequestSummary.TR[row4a].TD[cell2].spnRoundNumber
        /// </summary>
        public virtual void InitializeTableRequestSummaryRow4aCell2RoundNumberElement()
        {
            if (this._tblTableRequestSummaryTrRow4aTdCell2SpnRoundNumber == null)
            {
                this._tblTableRequestSummaryTrRow4aTdCell2SpnRoundNumber = new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
                this._tblTableRequestSummaryTrRow4aTdCell2SpnRoundNumber.Controller = this;
                this._tblTableRequestSummaryTrRow4aTdCell2SpnRoundNumber.Id = @"tblTableRequestSummary_trRow4a_tdCell2_spnRoundNumber";
				
                this._tblTableRequestSummaryTrRow4aTdCell2SpnRoundNumber.ParentElement = this._tblTableRequestSummaryTrRow4aTdCell2;
                // The span shows the round number only when CurrentNegotiationRequest has a value
                // and that request's RoundNumber has a value; otherwise Text is null. Because &&
                // short-circuits, the cast runs only after the first HasValue check passes. The
                // Value must be a NegotiationRequestModelGenerated, otherwise the cast throws
                // InvalidCastException.
                this._tblTableRequestSummaryTrRow4aTdCell2SpnRoundNumber.Text = Model.CurrentNegotiationRequest.HasValue &&  ((NegotiationRequestModelGenerated)Model.CurrentNegotiationRequest.Value).RoundNumber.HasValue ? ((NegotiationRequestModelGenerated)Model.CurrentNegotiationRequest.Value).RoundNumber :null;
				// When the round number is absent, Text is null, this test is false, and the span
				// gets no sentence-values attribute.
				if (this._tblTableRequestSummaryTrRow4aTdCell2SpnRoundNumber.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper stringFormatValueWrapper = this._tblTableRequestSummaryTrRow4aTdCell2SpnRoundNumber.Text as StringFormatValueWrapper;
				    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
				    {
				        sentenceValues.Add(new {
				            Name = string.Empty,
				            Value =  value.HasValue ? value.Value : string.Empty
				        });
				    }
				
				    this._tblTableRequestSummaryTrRow4aTdCell2SpnRoundNumber.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
                // The span is registered after its text is set, so the registered element already
                // carries the model value read at this moment.
                this.AddViewElementInstance("TableRequestSummaryRow4aCell2RoundNumber", this._tblTableRequestSummaryTrRow4aTdCell2SpnRoundNumber);
            }
        }

        /// <summary>
        /// Creates an instance of MVCViewTableRow for _tblTableRequestSummary.TR[row5]
        /// </summary>
        public virtual void InitializeTableRequestSummaryRow5Element()
        {
            // The row is built once; later calls leave its cell collection as it is.
            if (this._tblTableRequestSummaryTrRow5 == null)
            {
                this._tblTableRequestSummaryTrRow5 = new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                this._tblTableRequestSummaryTrRow5.Controller = this;
                this._tblTableRequestSummaryTrRow5.Id = @"tblTableRequestSummary_trRow5";
                // Rows hang directly under the summary table field, which must already be assigned
                // for the parent link to be set.
                this._tblTableRequestSummaryTrRow5.ParentElement = this._tblTableRequestSummary;
                // A fresh collection is created here, and the two cells are appended in call
                // order, cell 1 before cell 2.
                this._tblTableRequestSummaryTrRow5.Cells =new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row field was assigned above, so the cell initializer can link the cell back
                // to this row.
                InitializeTableRequestSummaryRow5Cell1Element();
                this._tblTableRequestSummaryTrRow5.Cells.Add(this._tblTableRequestSummaryTrRow5TdCell1);
                // Each cell is added right after its initializer runs, so the field added is the
                // one that initializer produced or already held.
                InitializeTableRequestSummaryRow5Cell2Element();
                this._tblTableRequestSummaryTrRow5.Cells.Add(this._tblTableRequestSummaryTrRow5TdCell2);
                // The row is registered only after both cells are in its collection.
                this.AddViewElementInstance("TableRequestSummaryRow5", this._tblTableRequestSummaryTrRow5);
            }
        }

        /// <summary>
        /// Creates an instance of MVCViewTableCell for _tblTableRequestSummary.TR[row5].TD[cell1]
        /// </summary>
        public virtual void InitializeTableRequestSummaryRow5Cell1Element()
        {
            // Guard as elsewhere; a second call neither replaces the cell nor adds the label
            // twice.
            if (this._tblTableRequestSummaryTrRow5TdCell1 == null)
            {
                this._tblTableRequestSummaryTrRow5TdCell1 = new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._tblTableRequestSummaryTrRow5TdCell1.Controller = this;
                this._tblTableRequestSummaryTrRow5TdCell1.Id = @"tblTableRequestSummary_trRow5_tdCell1";
				
                this._tblTableRequestSummaryTrRow5TdCell1.CssClass = @"Label";
                // The parent is the row 5 field, which is set when this is reached through the row
                // initializer.
                this._tblTableRequestSummaryTrRow5TdCell1.ParentElement = this._tblTableRequestSummaryTrRow5;
                this._tblTableRequestSummaryTrRow5TdCell1.ChildElements =new  Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The cell field is already assigned, so the label built here links to this cell
                // as its parent.
                InitializeLegalFrameworkGenElement();
                this._tblTableRequestSummaryTrRow5TdCell1.ChildElements.Add(this._lblLegalFrameworkGen);
                // The cell is registered after its label has been attached.
                this.AddViewElementInstance("TableRequestSummaryRow5Cell1", this._tblTableRequestSummaryTrRow5TdCell1);
            }
        }

        /// <summary>
        /// Creates an instance of MVCViewLabel for _tblTableRequestSummary.TR[row5].TD[cell1].lblLegalFrameworkGen
        /// </summary>
        public virtual void InitializeLegalFrameworkGenElement()
        {
            if (this._lblLegalFrameworkGen == null)
            {
                // As with the round-number label, one wrapper with the default caption is shared
                // by HelpText, Title and Text.
                StringValueWrapper __internalDefaultValue = new StringValueWrapper(@"Legal Framework");
                this._lblLegalFrameworkGen = new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(@"BusinessLine.Tendering.NegotiationRequestEdit.lblLegalFrameworkGen");
                this._lblLegalFrameworkGen.Controller = this;
                this._lblLegalFrameworkGen.Id = @"lblLegalFrameworkGen";
				
                // Correct only when the row 5 cell 1 field is already assigned, as it is when this
                // runs from that cell's initializer.
                this._lblLegalFrameworkGen.ParentElement = this._tblTableRequestSummaryTrRow5TdCell1;
                this._lblLegalFrameworkGen.HelpText = __internalDefaultValue;
                this._lblLegalFrameworkGen.Title =__internalDefaultValue;
                this._lblLegalFrameworkGen.Text = __internalDefaultValue;
				
				// The same rule as the other labels applies: only a StringFormatValueWrapper text
				// produces the data-sentencevalues attribute.
				if (this._lblLegalFrameworkGen.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper stringFormatValueWrapper = this._lblLegalFrameworkGen.Text as StringFormatValueWrapper;
				    // Unset values become empty strings, so the list has one entry per format
				    // value with no gaps.
				    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
				    {
				        sentenceValues.Add(new {
				            Name = string.Empty,
				            Value =  value.HasValue ? value.Value : string.Empty
				        });
				    }
				
				    this._lblLegalFrameworkGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
                // The label is registered under "LegalFrameworkGen" after all its text properties
                // are set.
                this.AddViewElementInstance("LegalFrameworkGen", _lblLegalFrameworkGen);
            }
        }

        /// <summary>
        /// Creates an instance of MVCViewTableCell for _tblTableRequestSummary.TR[row5].TD[cell2]
        /// </summary>
        public virtual void InitializeTableRequestSummaryRow5Cell2Element()
        {
            // The right-hand cell of row 5 is created once and holds the legal framework
            // description span.
            if (this._tblTableRequestSummaryTrRow5TdCell2 == null)
            {
                this._tblTableRequestSummaryTrRow5TdCell2 = new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._tblTableRequestSummaryTrRow5TdCell2.Controller = this;
                this._tblTableRequestSummaryTrRow5TdCell2.Id = @"tblTableRequestSummary_trRow5_tdCell2";
				
                this._tblTableRequestSummaryTrRow5TdCell2.CssClass = @"Field";
                this._tblTableRequestSummaryTrRow5TdCell2.ParentElement = this._tblTableRequestSummaryTrRow5;
                this._tblTableRequestSummaryTrRow5TdCell2.ChildElements =new  Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The cell field is assigned before the span is built, so the span gets this cell
                // as its parent.
                InitializeTableRequestSummaryRow5Cell2LegalFrameworkDescriptionElement();
                this._tblTableRequestSummaryTrRow5TdCell2.ChildElements.Add(this._tblTableRequestSummaryTrRow5TdCell2SpnLegalFrameworkDescription);
                this.AddViewElementInstance("TableRequestSummaryRow5Cell2", this._tblTableRequestSummaryTrRow5TdCell2);
            }
        }

        /// <summary>
        /// Creates an instance of MVCViewSpan for _tblTableRequestSummary.TR[row5].TD[cell2].spnLegalFrameworkDescription
        /// </summary>
        public virtual void InitializeTableRequestSummaryRow5Cell2LegalFrameworkDescriptionElement()
        {
            // Guarded so the model value is read only when the span is first created. Later calls
            // do not refresh its text.
            if (this._tblTableRequestSummaryTrRow5TdCell2SpnLegalFrameworkDescription == null)
            {
                this._tblTableRequestSummaryTrRow5TdCell2SpnLegalFrameworkDescription = new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
                this._tblTableRequestSummaryTrRow5TdCell2SpnLegalFrameworkDescription.Controller = this;
                this._tblTableRequestSummaryTrRow5TdCell2SpnLegalFrameworkDescription.Id = @"tblTableRequestSummary_trRow5_tdCell2_spnLegalFrameworkDescription";
				
                this._tblTableRequestSummaryTrRow5TdCell2SpnLegalFrameworkDescription.ParentElement = this._tblTableRequestSummaryTrRow5TdCell2;
                // Text is the model's LegalFrameworkDescription when it has a value, and null
                // otherwise. No cast is involved here, unlike the round number.
                this._tblTableRequestSummaryTrRow5TdCell2SpnLegalFrameworkDescription.Text = Model.LegalFrameworkDescription.HasValue ?Model.LegalFrameworkDescription :null;
				// With a null description this test is false and no attribute is written.
				if (this._tblTableRequestSummaryTrRow5TdCell2SpnLegalFrameworkDescription.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper stringFormatValueWrapper = this._tblTableRequestSummaryTrRow5TdCell2SpnLegalFrameworkDescription.Text as StringFormatValueWrapper;
				    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
				    {
				        sentenceValues.Add(new {
				            Name = string.Empty,
				            Value =  value.HasValue ? value.Value : string.Empty
				        });
				    }
				
				    this._tblTableRequestSummaryTrRow5TdCell2SpnLegalFrameworkDescription.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
                // The span is registered after its text, and any sentence-values attribute, is in
                // place.
                this.AddViewElementInstance("TableRequestSummaryRow5Cell2LegalFrameworkDescription", this._tblTableRequestSummaryTrRow5TdCell2SpnLegalFrameworkDescription);
            }
        }

        /// <summary>
        /// Creates an instance of MVCViewTableRow for _tblTableRequestSummary.TR[row6]
        /// </summary>
        public virtual void InitializeTableRequestSummaryRow6Element()
        {
            // Row 6 follows the same pattern as row 5: it is built once and its two cells are
            // added in order.
            if (this._tblTableRequestSummaryTrRow6 == null)
            {
                this._tblTableRequestSummaryTrRow6 = new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                this._tblTableRequestSummaryTrRow6.Controller = this;
                this._tblTableRequestSummaryTrRow6.Id = @"tblTableRequestSummary_trRow6";
                // Like row 5, it takes the summary table field as its parent at the time of this
                // call.
                this._tblTableRequestSummaryTrRow6.ParentElement = this._tblTableRequestSummary;
                this._tblTableRequestSummaryTrRow6.Cells =new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row field is already assigned, so cell 1 can read it as its parent.
                InitializeTableRequestSummaryRow6Cell1Element();
                this._tblTableRequestSummaryTrRow6.Cells.Add(this._tblTableRequestSummaryTrRow6TdCell1);
                // Cell 2 is added after cell 1, so it comes second in the row's collection.
                InitializeTableRequestSummaryRow6Cell2Element();
                this._tblTableRequestSummaryTrRow6.Cells.Add(this._tblTableRequestSummaryTrRow6TdCell2);
                // The row is registered only after both cells have been added.
                this.AddViewElementInstance("TableRequestSummaryRow6", this._tblTableRequestSummaryTrRow6);
            }
        }

        /// <summary>
        /// Creates an instance of MVCViewTableCell for _tblTableRequestSummary.TR[row6].TD[cell1]
        /// </summary>
        public virtual void InitializeTableRequestSummaryRow6Cell1Element()
        {
            // The left cell of row 6 is built once and holds the procedure type label.
            if (this._tblTableRequestSummaryTrRow6TdCell1 == null)
            {
                this._tblTableRequestSummaryTrRow6TdCell1 = new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._tblTableRequestSummaryTrRow6TdCell1.Controller = this;
                this._tblTableRequestSummaryTrRow6TdCell1.Id = @"tblTableRequestSummary_trRow6_tdCell1";
				
                // It uses the "Label" class, like the other left-hand cells.
                this._tblTableRequestSummaryTrRow6TdCell1.CssClass = @"Label";
                this._tblTableRequestSummaryTrRow6TdCell1.ParentElement = this._tblTableRequestSummaryTrRow6;
                this._tblTableRequestSummaryTrRow6TdCell1.ChildElements =new  Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Whatever InitializeProcedureTypeGenElement leaves in _lblProcedureTypeGen is
                // what the next line adds. This cell is assigned before that call, so the label
                // can use it as its parent.
                InitializeProcedureTypeGenElement();
                this._tblTableRequestSummaryTrRow6TdCell1.ChildElements.Add(this._lblProcedureTypeGen);
                // The cell is registered after its label has been attached.
                this.AddViewElementInstance("TableRequestSummaryRow6Cell1", this._tblTableRequestSummaryTrRow6TdCell1);
            }
        }

        #endregion Initializers 
    }
}
