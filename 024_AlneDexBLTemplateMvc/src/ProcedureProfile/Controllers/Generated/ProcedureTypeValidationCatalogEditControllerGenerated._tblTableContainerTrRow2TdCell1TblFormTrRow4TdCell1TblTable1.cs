/*
 * Builds, on demand, one branch of the edit screen's view element tree: a table row holding a
 * cell, which holds a field set, whose header table holds a series of rows, the first of which
 * carries a label cell, a field cell and a third cell. Each Initialize method creates its element
 * only while its field is still null, links it to this controller, gives it a fixed Id and points
 * ParentElement at the field of the enclosing element. It then calls the initializer for each
 * child and adds the resulting field to its own collection. Calls therefore flow top down, and a
 * parent field must already be assigned when a child initializer runs, or the child records a null
 * parent. Display texts are wrapped once and shared across several properties of the same element.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.Mvc;
using AlneDex.BLTemplate.Services.Contracts.Builders;
using AlneDex.BLTemplate.Services.Contracts.Managers;
using AlneDex.BLTemplate.Services.Contracts.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.Security.Contracts.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Enumerations;
using Fenlalio.CommonLibrary.Common.Events.BusinessLayer;
using AlneDex.BLTemplate.Services.Core.Managers;
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// A generated abstract base class for controller 'ProcedureTypeValidationCatalogEditControllerGenerated'
    /// </summary>
    public abstract partial class ProcedureTypeValidationCatalogEditControllerGenerated : BusinessLineControllerBase<ProcedureTypeValidationCatalogEditModel> // Base class for Mvc controllers.
    {
        #region Protected static and instance fields

        /// <summary>
        /// Enclosing table of the row built by the first initializer; the row copies whatever this
        /// field holds at that moment into its ParentElement.
        /// </summary>
        protected MVCViewTable _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1;
        
        protected MVCViewTableRow _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1;
        
        protected MVCViewTableCell _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1;
        
        /// <summary>
        /// Field set that groups the details header table; it is the only child of the inner cell.
        /// </summary>
        protected MVCViewFieldSet _fdsDetailsP2Gen;
        
        protected MVCViewTable _fdsDetailsP2GenTblHeaderTable;
        
        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow1;
        
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow1TdCell1;
        
        protected MVCViewLabel _lblUniqueNameGen;
        
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2;
        
        protected MVCViewSpan _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueName;
        
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow1TdCell3;
        
        /// <summary>
        /// Header table rows are declared here in the order the header table adds them: 6 comes
        /// right after 1, then 2, 3, 4, 7 and 8.
        /// </summary>
        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow6;
        
        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow2;
        
        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow3;
        
        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow4;
        
        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow7;
        
        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow8;
        
        #endregion
        #region Initialization methods
        /// <summary>
        /// Initializes the 'tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1' element.
        /// </summary>
        public virtual void InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row1Element() 
        {	
            // The null guard makes repeated calls harmless: a second call keeps the existing row,
            // its cell collection and its Id, and adds no duplicate cell.
            if (_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 == null)
            { 
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 = new MVCViewTableRow(); 
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Controller = this;
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Id = "tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1";
                // Takes the current value of the table field, so if that table has not been
                // assigned yet the row keeps a null parent.
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.ParentElement = _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1;

			
                // cells
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Cells = new MVCViewTableCellCollection();			
                // The child initializer must run before the Add, because it is what assigns the
                // cell field; adding first would insert the field's value from before, which is
                // null on a first build.
                InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row1Cell1Element();
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Cells.Add(_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1);
            }
        }
        /// <summary>
        /// Initializes the 'tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1_tdCell1' element.
        /// </summary>
        public virtual void InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row1Cell1Element() 
        {	
            // Same guard as the row: once the cell exists, calling again neither rebuilds it nor
            // re-adds the field set.
            if (_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 == null)
            { 
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 = new MVCViewTableCell(); 
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.Controller = this;
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.Id = "tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1_tdCell1";
                // Correct only because the row initializer assigns its own field before it calls
                // this method.
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ParentElement = _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1;

			
                // child elements
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();			
                // Builds the field set, or leaves an existing one, before it is placed as this
                // cell's single child element.
                InitializeDetailsP2GenElement();
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(_fdsDetailsP2Gen);
            }
        }
        /// <summary>
        /// Initializes the 'fdsDetailsP2Gen' element.
        /// </summary>
        public virtual void InitializeDetailsP2GenElement() 
        {	
            if (_fdsDetailsP2Gen == null)
            {
                // property texts for _Element
                var _propertyText_fdsDetailsP2Gen = new StringValueWrapper( "Procedure Profile Validation Details" );
                 
                // The constructor key matches the prefix of SentenceCode set below, which appends
                // the suffix ScreenElementHelpText to the same dotted path.
                _fdsDetailsP2Gen = new MVCViewFieldSet("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.fdsDetailsP2Gen"); 
                _fdsDetailsP2Gen.Controller = this;
                _fdsDetailsP2Gen.Id = "fdsDetailsP2Gen";
                _fdsDetailsP2Gen.ParentElement = _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1;
                _fdsDetailsP2Gen.HelpText = _propertyText_fdsDetailsP2Gen;
                _fdsDetailsP2Gen.Title = _propertyText_fdsDetailsP2Gen;
                _fdsDetailsP2Gen.Legend = _propertyText_fdsDetailsP2Gen;
                // Sentence code for the help text, kept separate from the literal text wrapped
                // above.
                _fdsDetailsP2Gen.SentenceCode = "BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.fdsDetailsP2Gen.ScreenElementHelpText";// Description strings for: BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.fdsDetailsP2Gen

                // controls
                _fdsDetailsP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();			
                // The header table is the field set's only control; its initializer relies on
                // _fdsDetailsP2Gen being assigned already so that its ParentElement is set.
                InitializeDetailsP2GenHeaderTableElement();
                _fdsDetailsP2Gen.ChildElements.Add(_fdsDetailsP2GenTblHeaderTable);
			}
        }
        /// <summary>
        /// Initializes the 'fdsDetailsP2Gen_tblHeaderTable' element.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableElement() 
        {	
            if (_fdsDetailsP2GenTblHeaderTable == null)
            { 
                _fdsDetailsP2GenTblHeaderTable = new MVCViewTable(); 
                _fdsDetailsP2GenTblHeaderTable.Controller = this;
                _fdsDetailsP2GenTblHeaderTable.Id = "fdsDetailsP2Gen_tblHeaderTable";
                // Styled with the Form class, while its cells below use Label and Field classes.
                _fdsDetailsP2GenTblHeaderTable.CssClass = "Form";
                _fdsDetailsP2GenTblHeaderTable.ParentElement = _fdsDetailsP2Gen;

			
                // child elements
                _fdsDetailsP2GenTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();			
                // Each row follows the same pattern: initialize, then add the field. The
                // collection keeps insertion order.
                InitializeDetailsP2GenHeaderTableRow1Element();
                _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow1);

                // Row 6 is added second, ahead of rows 2 to 4, so the child collection's order,
                // not the number in the name, decides where each row sits.
                InitializeDetailsP2GenHeaderTableRow6Element();
                _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow6);

                InitializeDetailsP2GenHeaderTableRow2Element();
                _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow2);

                InitializeDetailsP2GenHeaderTableRow3Element();
                _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow3);

                InitializeDetailsP2GenHeaderTableRow4Element();
                _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow4);

                // Rows 7 and 8 close the table and come after row 4.
                InitializeDetailsP2GenHeaderTableRow7Element();
                _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow7);

                InitializeDetailsP2GenHeaderTableRow8Element();
                _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow8);

			}
        }
        /// <summary>
        /// Initializes the 'fdsDetailsP2Gen_tblHeaderTable_trRow1' element.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow1Element() 
        {	
            if (_fdsDetailsP2GenTblHeaderTableTrRow1 == null)
            { 
                _fdsDetailsP2GenTblHeaderTableTrRow1 = new MVCViewTableRow(); 
                _fdsDetailsP2GenTblHeaderTableTrRow1.Controller = this;
                _fdsDetailsP2GenTblHeaderTableTrRow1.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow1";
                _fdsDetailsP2GenTblHeaderTableTrRow1.ParentElement = _fdsDetailsP2GenTblHeaderTable;

			
                // cells
                _fdsDetailsP2GenTblHeaderTableTrRow1.Cells = new MVCViewTableCellCollection();			
                // Cells are added in the order 1, 2, 3: the label cell, then the field cell, then
                // a third cell.
                InitializeDetailsP2GenHeaderTableRow1Cell1Element();
                _fdsDetailsP2GenTblHeaderTableTrRow1.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow1TdCell1);

                InitializeDetailsP2GenHeaderTableRow1Cell2Element();
                _fdsDetailsP2GenTblHeaderTableTrRow1.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow1TdCell2);

                InitializeDetailsP2GenHeaderTableRow1Cell3Element();
                _fdsDetailsP2GenTblHeaderTableTrRow1.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow1TdCell3);

			}
        }
        /// <summary>
        /// Initializes the 'fdsDetailsP2Gen_tblHeaderTable_trRow1_tdCell1' element.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow1Cell1Element() 
        {	
            if (_fdsDetailsP2GenTblHeaderTableTrRow1TdCell1 == null)
            { 
                _fdsDetailsP2GenTblHeaderTableTrRow1TdCell1 = new MVCViewTableCell(); 
                _fdsDetailsP2GenTblHeaderTableTrRow1TdCell1.Controller = this;
                _fdsDetailsP2GenTblHeaderTableTrRow1TdCell1.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow1_tdCell1";
                // The Label class marks the caption cell, as opposed to the Field class on the
                // cell that holds the value span.
                _fdsDetailsP2GenTblHeaderTableTrRow1TdCell1.CssClass = "Label";
                _fdsDetailsP2GenTblHeaderTableTrRow1TdCell1.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow1;

			
                // child elements
                _fdsDetailsP2GenTblHeaderTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();			
                // Builds the label before adding it; the label's parent is this cell, which is
                // already assigned here.
                InitializeUniqueNameGenElement();
                _fdsDetailsP2GenTblHeaderTableTrRow1TdCell1.ChildElements.Add(_lblUniqueNameGen);
            }
        }
        /// <summary>
        /// Initializes the 'lblUniqueNameGen' element.
        /// </summary>
        public virtual void InitializeUniqueNameGenElement() 
        {	
            if (_lblUniqueNameGen == null)
            {
                // property texts for _Element
                var _propertyText_lblUniqueNameGen = new StringValueWrapper( "Unique Name" );
                 
                _lblUniqueNameGen = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.lblUniqueNameGen"); 
                _lblUniqueNameGen.Controller = this;
                _lblUniqueNameGen.Id = "lblUniqueNameGen";
                _lblUniqueNameGen.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow1TdCell1;
                _lblUniqueNameGen.HelpText = _propertyText_lblUniqueNameGen;
                _lblUniqueNameGen.Title = _propertyText_lblUniqueNameGen;
                // Text is the wrapper checked next; its runtime type decides whether an attribute
                // is written.
                _lblUniqueNameGen.Text = _propertyText_lblUniqueNameGen;
                // The branch runs only when the label text is a StringFormatValueWrapper;
                // otherwise no data-sentencevalues attribute is written.
                if (_lblUniqueNameGen.Text is StringFormatValueWrapper)
                {
                    var _listOfValues_lblUniqueNameGen = new List<object>();
                    var _argumentsOfValues_lblUniqueNameGen = _lblUniqueNameGen.Text as StringFormatValueWrapper;
                    foreach (var _valueOfValues_lblUniqueNameGen in _argumentsOfValues_lblUniqueNameGen.Values)
                    {
                        // Each format value becomes an object with an empty SentenceCode; a
                        // missing value becomes an empty string. For example, values 5 and no
                        // value give {SentenceCode:"", Value:5} and {SentenceCode:"", Value:""}.
                        _listOfValues_lblUniqueNameGen.Add(new {SentenceCode = string.Empty, Value = _valueOfValues_lblUniqueNameGen.HasValue ? _valueOfValues_lblUniqueNameGen.Value : string.Empty});
                    }
                    // The list is serialized in a form fit for an HTML attribute, keeping the
                    // format values beside the label on the rendered page.
                    _lblUniqueNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_listOfValues_lblUniqueNameGen);
                }

			}
        }
        /// <summary>
        /// Initializes the 'fdsDetailsP2Gen_tblHeaderTable_trRow1_tdCell2' element.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow1Cell2Element() 
        {	
            // Guard as above; the field cell is built once, and later calls return without adding
            // another span.
            if (_fdsDetailsP2GenTblHeaderTableTrRow1TdCell2 == null)
            { 
                _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2 = new MVCViewTableCell(); 
                _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2.Controller = this;
                _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow1_tdCell2";
                // The Field class sets this value cell apart from the Label cell before it.
                _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2.CssClass = "Field";
                _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow1;

			
                // child elements
                _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();			
                // The span initializer is what assigns the span field; the Add then inserts
                // whatever that field holds after the call.
                InitializeDetailsP2GenHeaderTableRow1Cell2UniqueNameElement();
                _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueName);
            }
        }	
        #endregion
    }	
}
