/*
 * Builds, on first use, one branch of the controller's view-element tree: a table cell at 63%
 * width holding four fieldsets, the general-information fieldset holding an eight-row form table,
 * and that table's first row holding a label cell and a field cell. Each initializer returns at
 * once if its backing field is already set; otherwise it creates the element, points Controller at
 * this controller and ParentElement at the enclosing field, then calls each child initializer in
 * turn and adds the resulting field to its own ChildElements or Cells. Because a child reads its
 * parent's field when it is created, a parent field must be assigned before its child initializers
 * run. This is why every method assigns its own field first and recurses only afterwards.
 */
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizards;
using Fenlalio.CommonLibrary.MvcLib.Expressions;


namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    /// <summary>
    /// Represents the abstract base class for controller 'AdministrativeDocumentTemplateDisplayController'
    /// </summary>
    /// <remarks>
    /// This is an auto-generated class.
    /// </remarks>
    public abstract partial class AdministrativeDocumentTemplateDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateDisplayModel>
    {
        /// <summary>
        /// Initializes the 'tdCTC1' container element 
        /// </summary>
        public virtual void InitializeCTC1Element()
        {
            //vvvvvvvvvvvv Normal Content Template vvvvvvvvvvvv
            if (_tdCTC1 == null)
            {
                // _trCTR1 is read here, so the row must already be initialized for this cell to
                // get a parent; a null _trCTR1 would leave ParentElement null.
                _tdCTC1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdCTC1",
                    Width = new System.Web.UI.WebControls.Unit("63%"),
                    ParentElement = _trCTR1
                };
                // The collection is created only after the cell is assigned, so the children built
                // below can read _tdCTC1 as their parent. The four fieldsets are added in this
                // order, which sets their order inside the cell.
                _tdCTC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The guard above runs once per controller instance, so calling
                // InitializeCTC1Element again adds no duplicate fieldsets. If a fieldset
                // initializer was called earlier on its own, its existing instance is added here
                // unchanged, with whatever parent it captured at that time.
                InitializeCTC1GeneralInformationFieldSetElement();
                _tdCTC1.ChildElements.Add(_tdCTC1FdsGeneralInformationFieldSet);
                // Each Add follows its initializer because the initializer is what is relied on to
                // fill the field being added; swapping the two lines would add the field's
                // previous value, possibly null.
                InitializeCTC1MNPFieldSetElement();
                _tdCTC1.ChildElements.Add(_tdCTC1FdsMNPFieldSet);
                InitializeCTC1TargetCompaniesFieldSetElement();
                _tdCTC1.ChildElements.Add(_tdCTC1FdsTargetCompaniesFieldSet);
                InitializeCTC1ParametersFieldSetElement();
                _tdCTC1.ChildElements.Add(_tdCTC1FdsParametersFieldSet);
            }
            //^^^^^^^^^^^^ Normal Content Template ^^^^^^^^^^^^ 
        }
        
        /// <summary>
        /// Initializes the 'tdCTC1_fdsGeneralInformationFieldSet' container element 
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetElement()
        {
            //vvvvvvvvvvvv Normal Content Template vvvvvvvvvvvv
            if (_tdCTC1FdsGeneralInformationFieldSet == null)
            {
                // The fieldset has a sentence code and also gets a literal legend below. The
                // literal "General Information" is the text held in Legend when no other value
                // replaces it.
                _tdCTC1FdsGeneralInformationFieldSet = new MVCViewFieldSet(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsGeneralInformationFieldSet",
                    ParentElement = _tdCTC1,
                    SentenceCode = "Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.swGeneralInformation"
                };
                _tdCTC1FdsGeneralInformationFieldSet.Legend = new StringValueWrapper("General Information");
                // The fieldset holds only the form table; the table is built after the fieldset
                // field is set so that it can use the fieldset as its parent.
                _tdCTC1FdsGeneralInformationFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCTC1GeneralInformationFieldSetGeneralInformationTableElement();
                _tdCTC1FdsGeneralInformationFieldSet.ChildElements.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable);
            }
            //^^^^^^^^^^^^ Normal Content Template ^^^^^^^^^^^^ 
        }
        
        /// <summary>
        /// Initializes the 'tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable' container element 
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableElement()
        {
            //vvvvvvvvvvvv Normal Content Template vvvvvvvvvvvv
            if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable == null)
            {
                // The "Form" CSS class goes on the table, while the cells of its rows carry
                // "Label" or "Field" classes to tell the two columns apart.
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable",
                    CssClass = "Form",
                    ParentElement = _tdCTC1FdsGeneralInformationFieldSet
                };
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows 0 through 7 are built and appended in ascending order, so each row's
                // position in ChildElements equals its number. Reordering these pairs reorders the
                // rendered rows.
                InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow0Element();
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable.ChildElements.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0);
                InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow1Element();
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable.ChildElements.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1);
                InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow2Element();
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable.ChildElements.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2);
                InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow3Element();
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable.ChildElements.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3);
                InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow4Element();
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable.ChildElements.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4);
                InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow5Element();
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable.ChildElements.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5);
                InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow6Element();
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable.ChildElements.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6);
                InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow7Element();
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable.ChildElements.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7);
            }
            //^^^^^^^^^^^^ Normal Content Template ^^^^^^^^^^^^ 
        }
        
        /// <summary>
        /// Initializes the 'tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow0' container element 
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow0Element()
        {
            //vvvvvvvvvvvv Normal Content Template vvvvvvvvvvvv
            if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0 == null)
            {
                // A table row keeps its children in Cells, a MVCViewTableCellCollection, rather
                // than in ChildElements as the other containers do.
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow0",
                    ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable
                };
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0.Cells = new MVCViewTableCellCollection();
                // Row 0 gets three cells in order: a "Label" cell, a "Field" cell, and a third
                // cell whose initializer is called last.
                InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow0Cell1Element();
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0.Cells.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell1);
                InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow0Cell2Element();
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0.Cells.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell2);
                InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow0Cell3Element();
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0.Cells.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell3);
            }
            //^^^^^^^^^^^^ Normal Content Template ^^^^^^^^^^^^ 
        }
        
        /// <summary>
        /// Initializes the 'tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow0_tdCell1' container element 
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow0Cell1Element()
        {
            //vvvvvvvvvvvv Normal Content Template vvvvvvvvvvvv
            if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell1 == null)
            {
                // The "Label" class marks this as the caption column of the form row.
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow0_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0
                };
                // The label is built after the cell field is assigned, because the label's
                // ParentElement reads this cell's field.
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAdministrativeDossierLabelElement();
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell1.ChildElements.Add(_lblAdministrativeDossierLabel);
            }
            //^^^^^^^^^^^^ Normal Content Template ^^^^^^^^^^^^ 
        }
        /// <summary>
        /// Initializes the 'AdministrativeDossier' label Element 
        /// </summary>
        public virtual void InitializeAdministrativeDossierLabelElement()
        {
            //vvvvvvvvvvvv Normal Content Template vvvvvvvvvvvv 
            if (_lblAdministrativeDossierLabel == null)
            {            
                // The screen code added here is the prefix of the label's sentence code passed on
                // the next line, so the label's sentence belongs to that screen.
                IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay");
                // The sentence code's final segment, selAdministrativeDossier, is the same string
                // as AssociatedElementId. This ties the label to the selector that
                // InitializeAdministrativeDossierElement places in the neighbouring field cell.
                _lblAdministrativeDossierLabel = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.selAdministrativeDossier"){
                    Controller = this,
                    Id = "lblAdministrativeDossierLabel",
                    ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell1,
                    AssociatedElementId = "selAdministrativeDossier"
                };
                // Text is set to a literal StringValueWrapper; the block below looks at the
                // runtime type of Text right after this assignment.
                _lblAdministrativeDossierLabel.Text = new StringValueWrapper("Administrative Dossier:");
                
                // The block runs only when Text holds a StringFormatValueWrapper. It converts each
                // of that wrapper's format values into an entry for an HTML data attribute.
                if (_lblAdministrativeDossierLabel.Text is StringFormatValueWrapper)
                {
                    // The entries are collected in the order of valWr.Values, so their positions
                    // match the order of the format values.
                    var lblAdministrativeDossierLabelSentenceValues = new List<object>();
                    var valWr = _lblAdministrativeDossierLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in valWr.Values)
						{
							// Each entry has an empty Key, and its Value falls back to an empty
							// string when the wrapper has no value. For example, values "A" and an
							// unset value produce two entries with empty keys and values "A" and
							// "".
							lblAdministrativeDossierLabelSentenceValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
						}
                    // The list is serialized with JsonHelper into the label's data-sentencevalues
                    // attribute. Any existing value under that key is replaced.
                    _lblAdministrativeDossierLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblAdministrativeDossierLabelSentenceValues);
                }
            }
            //^^^^^^^^^^^^ Normal Content Template ^^^^^^^^^^^^ 
        }
        
        /// <summary>
        /// Initializes the 'tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow0_tdCell2' container element 
        /// </summary>
        public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow0Cell2Element()
        {
            //vvvvvvvvvvvv Normal Content Template vvvvvvvvvvvv
            if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell2 == null)
            {
                // The "Field" class marks the input column, paired with the "Label" cell in the
                // same row.
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow0_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0
                };
                // The collection is created after the cell field is assigned.
                // InitializeAdministrativeDossierElement can therefore read this cell as the
                // parent of the selector.
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The selector is initialized before it is added, so the Add on the next line
                // receives the instance held in _selAdministrativeDossier after that call.
                InitializeAdministrativeDossierElement();
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell2.ChildElements.Add(_selAdministrativeDossier);
            }
            //^^^^^^^^^^^^ Normal Content Template ^^^^^^^^^^^^ 
        }
    }
}
