/*
 * Builds, on first request, the view elements for the first two rows of a table in the opportunity
 * dossier section of the negotiation reply edit page. Each row holds three cells: a "Label" cell
 * with a fixed-text label, a "Field" cell with a span that shows a model value, and a "Validation"
 * cell. Each Initialize method returns early when its backing field is already set. Otherwise it
 * creates the element with this controller and its parent's field, calls the initializers of its
 * children, adds them, and passes the element to AddViewElementInstance under a fixed key. A
 * parent's field must be assigned before its children are created, because each child copies that
 * field into ParentElement.
 */
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Auto-generated class for controller <see cref="NegotiationReplyEditController"/>
    /// </summary>
    public abstract partial class NegotiationReplyEditControllerGenerated : ProcedureDocumentControllerBase<NegotiationReplyEditModel>
    {        
        
        /// <summary>
        /// Builds the label cell of row 1. It reads
        /// _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1 as its parent, so that
        /// field should already be assigned when this runs; if it is not, the cell's ParentElement
        /// stays null, and the null guard keeps it that way on later calls.
        /// </summary>
        public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow1Cell1Element()
        {
            // A second call does nothing, so the cell and its child list are created and handed to
            // AddViewElementInstance at most once per controller instance.
            if (this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1TdCell1 == null)
            {
                this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1TdCell1 = new MVCViewTableCell() { Controller = this, Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow1_tdCell1", CssClass = "Label", ParentElement = this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1 };
                    // The cell field is assigned before the label initializer runs, so the label
                    // picks up this cell as its ParentElement.
                    this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // If the label was already built by an earlier direct call, this call returns
                    // at once and the existing instance is added, with whatever ParentElement it
                    // was given at that time.
                    this.InitializeOpportunityDossierUniqueIdentiGenElement();
                    this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1TdCell1.ChildElements.Add(this._lblOpportunityDossierUniqueIdentiGen);
                this.AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow1Cell1", this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the fixed-text label for the dossier unique identifier. The same wrapper serves
        /// as help text, title and text.
        /// </summary>
        public virtual void InitializeOpportunityDossierUniqueIdentiGenElement()
        {
            if (this._lblOpportunityDossierUniqueIdentiGen == null)
            {
                StringValueWrapper opportunitydossieruniqueidentitext=new StringValueWrapper("Opportunity Dossier Unique Identifier: ");

                // The string passed to the constructor is the only input that differs from the Id;
                // its role is decided inside MVCViewLabel.
                this._lblOpportunityDossierUniqueIdentiGen = new MVCViewLabel("BusinessLine.Tendering.NegotiationReplyEdit.lblOpportunityDossierUniqueIdentiGen") { Controller = this, Id = "lblOpportunityDossierUniqueIdentiGen", ParentElement = this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1TdCell1, HelpText = opportunitydossieruniqueidentitext, Title = opportunitydossieruniqueidentitext, Text = opportunitydossieruniqueidentitext };
                
                // The sentence-values attribute is written only when Text is a
                // StringFormatValueWrapper. Any other wrapper type, or null, skips the whole
                // block.
                if (this._lblOpportunityDossierUniqueIdentiGen.Text is StringFormatValueWrapper)
                {
                    List<object> opportunitydossieruniqueidentistringformatvalues = null;

                    opportunitydossieruniqueidentistringformatvalues = new List<object>();

                    // The "as" cast cannot yield null here, because the "is" check above has
                    // already passed.
                    StringFormatValueWrapper opportunitydossieruniqueidentitextassstringformat = this._lblOpportunityDossierUniqueIdentiGen.Text as StringFormatValueWrapper;

                    
// Each format argument becomes one entry, in the order Values yields them.
foreach (IValueWrapper<string> arg in opportunitydossieruniqueidentitextassstringformat.Values)
                    {
                        // Every entry has an empty "text" and a "value" that falls back to an
                        // empty string. For example, two arguments, one holding "A1" and one
                        // without a value, give [{text:"",value:"A1"},{text:"",value:""}].
                        opportunitydossieruniqueidentistringformatvalues.Add(new { text = string.Empty, value = arg.HasValue ? arg.Value : string.Empty });
                    }

                    // The list is turned into a data-sentencevalues HTML attribute on the label,
                    // replacing any earlier value under that key.
                    this._lblOpportunityDossierUniqueIdentiGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(opportunitydossieruniqueidentistringformatvalues);
                }

                this.AddViewElementInstance("OpportunityDossierUniqueIdentiGen", this._lblOpportunityDossierUniqueIdentiGen);
            }
        }
        
        /// <summary>
        /// Builds the field cell of row 1, which holds the span that shows the unique identifier.
        /// Like cell 1, it takes the row 1 field as its parent, so the row must exist first.
        /// </summary>
        public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow1Cell2Element()
        {
            if (this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1TdCell2 == null)
            {
                this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1TdCell2 = new MVCViewTableCell() { Controller = this, Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow1_tdCell2", CssClass = "Field", ParentElement = this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1 };
                    this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The span initializer reads this cell's field for its parent, so the cell is
                    // assigned first and the span is added to ChildElements only after it has been
                    // created.
                    this.InitializeOpportunityDossierSectionP2GenOpportunityDossierRow1Cell2OpportunityDossierUniqueIdentifierElement();
                    this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1TdCell2.ChildElements.Add(this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1TdCell2SpnOpportunityDossierUniqueIdentifier);
                this.AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow1Cell2", this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1TdCell2);
            }
        }
        
        /// <summary>
        /// Creates the span that displays the current negotiation reply's dossier unique
        /// identifier, read from Model at the time of the first call.
        /// </summary>
        public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow1Cell2OpportunityDossierUniqueIdentifierElement()
        {
            if (this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1TdCell2SpnOpportunityDossierUniqueIdentifier == null)
            {

                this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1TdCell2SpnOpportunityDossierUniqueIdentifier = new MVCViewSpan() { Controller = this, Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow1_tdCell2_spnOpportunityDossierUniqueIdentifier", ParentElement = this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1TdCell2 };
                    // Both HasValue checks must pass before the identifier is used. When
                    // CurrentNegotiationReply has no value, .Value is never touched and Text
                    // becomes null.
                    this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1TdCell2SpnOpportunityDossierUniqueIdentifier.Text = this.Model.CurrentNegotiationReply.HasValue && this.Model.CurrentNegotiationReply.Value.OpportunityDossierUniqueIdentifier.HasValue ? this.Model.CurrentNegotiationReply.Value.OpportunityDossierUniqueIdentifier : null;
                    
// When Text was set to null above, "is" yields false, so no data-sentencevalues attribute is added
// for an empty identifier.
if (this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1TdCell2SpnOpportunityDossierUniqueIdentifier.Text is StringFormatValueWrapper)
                    {
                        List<object> opportunitydossieruniqueidentifierstringformatvalues = null;

                        opportunitydossieruniqueidentifierstringformatvalues = new List<object>();

                        StringFormatValueWrapper opportunitydossieruniqueidentifiertextassstringformat = this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1TdCell2SpnOpportunityDossierUniqueIdentifier.Text as StringFormatValueWrapper;

                        
foreach (IValueWrapper<string> arg in opportunitydossieruniqueidentifiertextassstringformat.Values)
                        {
                            // Arguments without a value are written as empty strings, so the
                            // serialized list always has one entry per argument.
                            opportunitydossieruniqueidentifierstringformatvalues.Add(new { text = string.Empty, value = arg.HasValue ? arg.Value : string.Empty });
                        }

                        this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1TdCell2SpnOpportunityDossierUniqueIdentifier.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(opportunitydossieruniqueidentifierstringformatvalues);
                    }

                // The span is added under its own key, separate from the key of the cell that
                // contains it.
                this.AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow1Cell2OpportunityDossierUniqueIdentifier", this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1TdCell2SpnOpportunityDossierUniqueIdentifier);
            }
        }
        
        /// <summary>
        /// Builds the validation cell of row 1. It gets no child collection or child elements here,
        /// only its Id, CSS class and parent.
        /// </summary>
        public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow1Cell3Element()
        {
            if (this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1TdCell3 == null)
            {
                this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1TdCell3 = new MVCViewTableCell() { Controller = this, Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow1_tdCell3", CssClass = "Validation", ParentElement = this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1 };
                this.AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow1Cell3", this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// Builds row 2 of the table and its three cells. Its parent is
        /// _fdsOpportunityDossierSectionP2GenTblOpportunityDossier, which has to be assigned
        /// beforehand for ParentElement to be set.
        /// </summary>
        public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow2Element()
        {
            if (this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2 == null)
            {
                this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2 = new MVCViewTableRow() { Controller = this, Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow2", ParentElement = this._fdsOpportunityDossierSectionP2GenTblOpportunityDossier };
                        // The row field and its Cells collection exist before any cell initializer
                        // runs, so each cell receives this row as its parent.
                        this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2.Cells = new MVCViewTableCellCollection();
                        // Cells are added in the order Label, Field, Validation, which matches the
                        // CssClass values the three cell initializers assign.
                        this.InitializeOpportunityDossierSectionP2GenOpportunityDossierRow2Cell1Element();
                        this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2.Cells.Add(this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2TdCell1);
                        this.InitializeOpportunityDossierSectionP2GenOpportunityDossierRow2Cell2Element();
                        this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2.Cells.Add(this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2TdCell2);
                        this.InitializeOpportunityDossierSectionP2GenOpportunityDossierRow2Cell3Element();
                        this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2.Cells.Add(this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2TdCell3);
                // The row is passed to AddViewElementInstance only after all three cells are built
                // and attached.
                this.AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow2", this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2);
            }
        }
        
        /// <summary>
        /// Builds the label cell of row 2. The pattern matches row 1 cell 1, here with the
        /// opportunity reference label.
        /// </summary>
        public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow2Cell1Element()
        {
            if (this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2TdCell1 == null)
            {
                this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2TdCell1 = new MVCViewTableCell() { Controller = this, Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow2_tdCell1", CssClass = "Label", ParentElement = this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2 };
                    this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // As in row 1, the label takes this cell as its parent only if it has not been
                    // built before this call.
                    this.InitializeOpportunityReferenceGenElement();
                    this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2TdCell1.ChildElements.Add(this._lblOpportunityReferenceGen);
                this.AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow2Cell1", this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the fixed-text label for the opportunity reference, in the same way as the
        /// unique identifier label.
        /// </summary>
        public virtual void InitializeOpportunityReferenceGenElement()
        {
            if (this._lblOpportunityReferenceGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three hold
                // the same object.
                StringValueWrapper opportunityreferencetext=new StringValueWrapper("Opportunity Reference: ");

                this._lblOpportunityReferenceGen = new MVCViewLabel("BusinessLine.Tendering.NegotiationReplyEdit.lblOpportunityReferenceGen") { Controller = this, Id = "lblOpportunityReferenceGen", ParentElement = this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2TdCell1, HelpText = opportunityreferencetext, Title = opportunityreferencetext, Text = opportunityreferencetext };
                
                // The same type check decides whether the format arguments are serialized into
                // data-sentencevalues.
                if (this._lblOpportunityReferenceGen.Text is StringFormatValueWrapper)
                {
                    List<object> opportunityreferencestringformatvalues = null;

                    opportunityreferencestringformatvalues = new List<object>();

                    StringFormatValueWrapper opportunityreferencetextassstringformat = this._lblOpportunityReferenceGen.Text as StringFormatValueWrapper;

                    
foreach (IValueWrapper<string> arg in opportunityreferencetextassstringformat.Values)
                    {
                        // Entries come from the Values collection of the format wrapper, with an
                        // empty string for each argument that has no value.
                        opportunityreferencestringformatvalues.Add(new { text = string.Empty, value = arg.HasValue ? arg.Value : string.Empty });
                    }

                    this._lblOpportunityReferenceGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(opportunityreferencestringformatvalues);
                }

                this.AddViewElementInstance("OpportunityReferenceGen", this._lblOpportunityReferenceGen);
            }
        }
        
        /// <summary>
        /// Builds the field cell of row 2, which holds the span that shows the dossier reference.
        /// </summary>
        public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow2Cell2Element()
        {
            if (this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2TdCell2 == null)
            {
                this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2TdCell2 = new MVCViewTableCell() { Controller = this, Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow2_tdCell2", CssClass = "Field", ParentElement = this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2 };
                    this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The span is created after this cell's field is assigned and is then added as
                    // the cell's only child.
                    this.InitializeOpportunityDossierSectionP2GenOpportunityDossierRow2Cell2OpportunityReferenceElement();
                    this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2TdCell2.ChildElements.Add(this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2TdCell2SpnOpportunityReference);
                this.AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow2Cell2", this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2TdCell2);
            }
        }
        
        /// <summary>
        /// Creates the span that shows the model's opportunity dossier reference, read once on the
        /// first call.
        /// </summary>
        public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow2Cell2OpportunityReferenceElement()
        {
            if (this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2TdCell2SpnOpportunityReference == null)
            {

                this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2TdCell2SpnOpportunityReference = new MVCViewSpan() { Controller = this, Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow2_tdCell2_spnOpportunityReference", ParentElement = this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2TdCell2 };
                    // Unlike the unique identifier, this value comes straight from Model and not
                    // from CurrentNegotiationReply. A reference without a value gives a null Text.
                    this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2TdCell2SpnOpportunityReference.Text = this.Model.OpportunityDossierReference.HasValue ? this.Model.OpportunityDossierReference : null;
                    
// The local names in this block repeat those of the label initializer, but they are scoped to this
// method and share no state with it.
if (this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2TdCell2SpnOpportunityReference.Text is StringFormatValueWrapper)
                    {
                        List<object> opportunityreferencestringformatvalues = null;

                        opportunityreferencestringformatvalues = new List<object>();

                        StringFormatValueWrapper opportunityreferencetextassstringformat = this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2TdCell2SpnOpportunityReference.Text as StringFormatValueWrapper;

                        
foreach (IValueWrapper<string> arg in opportunityreferencetextassstringformat.Values)
                        {
                            opportunityreferencestringformatvalues.Add(new { text = string.Empty, value = arg.HasValue ? arg.Value : string.Empty });
                        }

                        // The attribute goes on the span itself, not on the cell that contains it.
                        this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2TdCell2SpnOpportunityReference.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(opportunityreferencestringformatvalues);
                    }

                // This is the last element in the chain. Once it is added, row 2 has every child
                // that its initializers create.
                this.AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow2Cell2OpportunityReference", this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2TdCell2SpnOpportunityReference);
            }
        }
    }
}
