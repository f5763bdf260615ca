/*
 * Builds, on demand, one branch of the edit screen's view element tree: a content table row with a
 * single 63%-wide cell, which holds four fieldsets. The first fieldset holds a "Form" table of
 * eight rows, and that table's first row pairs a dossier label cell with a field cell. Each
 * Initialize method creates its element only while its backing field is still null, ties it to
 * this controller, gives it an Id and a parent taken from the field of the element above it, then
 * calls its children's initializers and adds the resulting fields in order. Starting from
 * InitializeCTR1Element ensures each parent field is assigned before a child reads it. A child
 * built first keeps whatever parent value existed at that moment, and later calls skip it because
 * its field is no longer null.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    using AlneDex.Mvc.Community.Administrativedocuments.Models;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    public abstract partial class AdministrativeDocumentTemplateEditControllerGenerated : CommunityControllerBase<AdministrativeDocumentTemplateEditModel>
    {
        
        /// <summary>
        /// Entry point of this branch. It assigns _trCTR1 before building its cell, so
        /// InitializeCTC1Element finds a non-null row to record as the cell's parent.
        /// </summary>
        public virtual void InitializeCTR1Element()
        {
            // The null guard turns repeated calls into no-ops, so the row and everything under it
            // is built once per controller instance, and the child initializers are reached from
            // here only on the first call.
            if ((this._trCTR1 == null))
            {
                this._trCTR1 = new MVCViewTableRow(null);
                this._trCTR1.Controller = this;
                this._trCTR1.Id = "trCTR1";
                // The parent is whatever _tblContentTable holds at this moment; if that table has
                // not been assigned yet, the row gets a null parent.
                this._trCTR1.ParentElement = this._tblContentTable;
                this._trCTR1.Cells = new MVCViewTableCellCollection();
                // The child initializer has to run before the Add below; if the two were swapped,
                // the still-null _tdCTC1 field would be added to Cells.
                InitializeCTC1Element();
                this._trCTR1.Cells.Add(this._tdCTC1);
            }
        }
        
        /// <summary>
        /// Builds the row's only cell. Its parent link is read from _trCTR1, so it relies on being
        /// reached through InitializeCTR1Element.
        /// </summary>
        public virtual void InitializeCTC1Element()
        {
            if ((this._tdCTC1 == null))
            {
                this._tdCTC1 = new MVCViewTableCell(null);
                this._tdCTC1.Controller = this;
                this._tdCTC1.Id = "tdCTC1";
                // Unit parses the string as a percentage, so the width is 63 percent rather than a
                // pixel value.
                this._tdCTC1.Width = new System.Web.UI.WebControls.Unit("63%");
                this._tdCTC1.ParentElement = this._trCTR1;
                this._tdCTC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The four fieldsets end up in ChildElements in this call order. Each initializer
                // runs just before its field is added, so the field is set by the time Add reads
                // it.
                InitializeCTC1GeneralInformationFieldSetElement();
                this._tdCTC1.ChildElements.Add(this._tdCTC1FdsGeneralInformationFieldSet);
                InitializeCTC1MNPFieldSetElement();
                this._tdCTC1.ChildElements.Add(this._tdCTC1FdsMNPFieldSet);
                InitializeCTC1TargetCompaniesFieldSetElement();
                this._tdCTC1.ChildElements.Add(this._tdCTC1FdsTargetCompaniesFieldSet);
                InitializeCTC1ParametersFieldSetElement();
                this._tdCTC1.ChildElements.Add(this._tdCTC1FdsParametersFieldSet);
            }
        }
        
        /// <summary>
        /// Builds the general information fieldset and the form table beneath it, using the already
        /// assigned _tdCTC1 for its parent link.
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetElement()
        {
            if ((this._tdCTC1FdsGeneralInformationFieldSet == null))
            {
                this._tdCTC1FdsGeneralInformationFieldSet = new MVCViewFieldSet(null);
                this._tdCTC1FdsGeneralInformationFieldSet.Controller = this;
                this._tdCTC1FdsGeneralInformationFieldSet.Id = "tdCTC1_fdsGeneralInformationFieldSet";
                this._tdCTC1FdsGeneralInformationFieldSet.ParentElement = this._tdCTC1;
                // The sentence code is split over two literals that the compiler joins into one
                // string ending in "swGeneralInformation".
                this._tdCTC1FdsGeneralInformationFieldSet.SentenceCode = "Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.swGeneralIn" +
                    "formation";
                // Fixed English legend text, set alongside the sentence code above.
                this._tdCTC1FdsGeneralInformationFieldSet.Legend = new StringValueWrapper("General Information");
                this._tdCTC1FdsGeneralInformationFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCTC1GeneralInformationFieldSetGeneralInformationTableElement();
                this._tdCTC1FdsGeneralInformationFieldSet.ChildElements.Add(this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable);
            }
        }
        
        /// <summary>
        /// Builds the form table and its eight rows, adding them Row0 through Row7 so each row's
        /// position in ChildElements matches its number.
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableElement()
        {
            if ((this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable == null))
            {
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable = new MVCViewTable(null);
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable.Controller = this;
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable.Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable";
                // The table uses the "Form" class, while row 0's cells below use "Label" and
                // "Field" for its first two columns.
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable.CssClass = "Form";
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable.ParentElement = this._tdCTC1FdsGeneralInformationFieldSet;
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow0Element();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable.ChildElements.Add(this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0);
                InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow1Element();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable.ChildElements.Add(this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1);
                InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow2Element();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable.ChildElements.Add(this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2);
                InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow3Element();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable.ChildElements.Add(this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3);
                InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow4Element();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable.ChildElements.Add(this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4);
                InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow5Element();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable.ChildElements.Add(this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5);
                InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow6Element();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable.ChildElements.Add(this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6);
                InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow7Element();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable.ChildElements.Add(this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7);
            }
        }
        
        /// <summary>
        /// Builds row 0 with three cells. Rows hold their cells in Cells, a
        /// MVCViewTableCellCollection, instead of the ChildElements collection used by tables,
        /// fieldsets and cells.
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow0Element()
        {
            if ((this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0 == null))
            {
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0 = new MVCViewTableRow(null);
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0.Controller = this;
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0.Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow0";
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0.ParentElement = this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable;
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0.Cells = new MVCViewTableCellCollection();
                InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow0Cell1Element();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0.Cells.Add(this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell1);
                InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow0Cell2Element();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0.Cells.Add(this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell2);
                InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow0Cell3Element();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0.Cells.Add(this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell3);
            }
        }
        
        /// <summary>
        /// Builds the label cell of row 0 and places the administrative dossier label inside it.
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow0Cell1Element()
        {
            if ((this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell1 == null))
            {
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell1 = new MVCViewTableCell(null);
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell1.Controller = this;
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell1.Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow0_tdCell1";
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell1.CssClass = "Label";
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell1.ParentElement = this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0;
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAdministrativeDossierLabelElement();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell1.ChildElements.Add(this._lblAdministrativeDossierLabel);
            }
        }
        
        /// <summary>
        /// Creates the label for the dossier selector. The screen code is registered before the
        /// label is constructed, and the label's key is that screen code followed by
        /// ".selAdministrativeDossier".
        /// </summary>
        public virtual void InitializeAdministrativeDossierLabelElement()
        {
            if ((this._lblAdministrativeDossierLabel == null))
            {
                // This registration sits inside the null guard, so it happens only when the label
                // is first built.
                this.IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit");
                this._lblAdministrativeDossierLabel = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.selAdminis" +
                        "trativeDossier");
                this._lblAdministrativeDossierLabel.Controller = this;
                this._lblAdministrativeDossierLabel.Id = "lblAdministrativeDossierLabel";
                this._lblAdministrativeDossierLabel.ParentElement = this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell1;
                // Points the label at the element Id "selAdministrativeDossier", the same name
                // that ends the label's key. The selector added to the neighbouring cell is held
                // in _selAdministrativeDossier.
                this._lblAdministrativeDossierLabel.AssociatedElementId = "selAdministrativeDossier";
                // Default text. The wrapper type assigned here decides whether the branch below
                // runs.
                this._lblAdministrativeDossierLabel.Text = new StringValueWrapper("Administrative Dossier:");
                // Only a StringFormatValueWrapper carries format values to expose; for any other
                // wrapper type, no data-sentencevalues attribute is written.
                if ((this._lblAdministrativeDossierLabel.Text is StringFormatValueWrapper))
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper sfvw = this._lblAdministrativeDossierLabel.Text as StringFormatValueWrapper;
                    // Each format value becomes an object with an empty key and either its value
                    // or, when HasValue is false, an empty string. For example, the values "A" and
                    // an unset one give two entries whose values are "A" and "".
                    foreach (IValueWrapper<string> iFormatValue in sfvw.Values)
                        sentenceValues.Add(new
                                           {
                                               key = string.Empty,
                                               value = (iFormatValue.HasValue ? iFormatValue.Value : string.Empty)
                                           });
                    // JsonHelper serializes the list for use as an HTML attribute, so the sentence
                    // values travel with the label under data-sentencevalues.
                    this._lblAdministrativeDossierLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Builds the field cell of row 0, the sibling of the label cell, which holds the dossier
        /// selector.
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow0Cell2Element()
        {
            if ((this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell2 == null))
            {
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell2 = new MVCViewTableCell(null);
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell2.Controller = this;
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell2.Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow0_tdCell2";
                // "Field" marks the input column of the row, matching "Label" on the cell before
                // it.
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell2.CssClass = "Field";
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell2.ParentElement = this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0;
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The selector comes from its own initializer, which has to leave
                // _selAdministrativeDossier set for the Add below to place a real element.
                InitializeAdministrativeDossierElement();
                this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell2.ChildElements.Add(this._selAdministrativeDossier);
            }
        }
    }
}
