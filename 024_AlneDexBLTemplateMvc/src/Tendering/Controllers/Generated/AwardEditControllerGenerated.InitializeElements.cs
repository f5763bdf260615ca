/*
 * Builds part of the award edit screen's view element tree: table cells, spans, a label, a break
 * line, a fieldset and a table, each linked to a parent element and registered under a name. Every
 * Initialize method creates its element only while its backing field is null. It then calls the
 * child initializers and appends the resulting child fields to its own collection, so calling a
 * parent initializer builds the subtree beneath it. A parent's field is assigned before its
 * children are initialized, which is what lets each child read a non-null ParentElement. Text for
 * the span comes from the model, while the label and fieldset use fixed strings.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Visitors;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;


using ModelType = AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Award to support edition
    /// </summary>
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<ModelType>
    {   
	    #region Initialize Elements
				/// <summary>
				/// Creates the "Field" cell of the procurement profile row and fills it with the
				/// legal framework span. Its ParentElement is read from the row field at this
				/// moment, so the cell only links to the row if the row field is already set.
				/// </summary>
				public virtual void InitializeContractDossierSummaryTableProcurementProfileRowCell2Element()
		{
            if (_tblContractDossierSummaryTableTrProcurementProfileRowTdCell2 == null)
            {
                _tblContractDossierSummaryTableTrProcurementProfileRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblContractDossierSummaryTable_trProcurementProfileRow_tdCell2",
                                        
CssClass = "Field",
ParentElement = _tblContractDossierSummaryTableTrProcurementProfileRow,
                };
                // The collection must exist before the child is added below, or the Add call would
                // have nothing to add to.
                _tblContractDossierSummaryTableTrProcurementProfileRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                
                // This runs after the cell field is assigned, so the span's ParentElement picks up
                // this cell rather than null.
                InitializeContractDossierSummaryTableProcurementProfileRowCell2LegalFrameworkElement();
_tblContractDossierSummaryTableTrProcurementProfileRowTdCell2.ChildElements.Add(_tblContractDossierSummaryTableTrProcurementProfileRowTdCell2SpnLegalFramework);

                // Registration sits inside the null check, so each name is registered once, on the
                // call that first creates the element.
                AddViewElementInstance("ContractDossierSummaryTableProcurementProfileRowCell2", _tblContractDossierSummaryTableTrProcurementProfileRowTdCell2);
            }
		}
	/// <summary>
	/// Builds the span that shows the model's procurement profile name label inside cell 2 of the
	/// procurement profile row.
	/// </summary>
	public virtual void InitializeContractDossierSummaryTableProcurementProfileRowCell2LegalFrameworkElement()
		{
            if (_tblContractDossierSummaryTableTrProcurementProfileRowTdCell2SpnLegalFramework == null)
            {
                _tblContractDossierSummaryTableTrProcurementProfileRowTdCell2SpnLegalFramework = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "tblContractDossierSummaryTable_trProcurementProfileRow_tdCell2_spnLegalFramework",
                                        
ParentElement = _tblContractDossierSummaryTableTrProcurementProfileRowTdCell2,
                };

                
                // Text is the model's wrapper when it reports a value; otherwise it is null, and
                // the type test then fails, so no attribute is written. For a format wrapper, each
                // of its values becomes an entry with an empty Name, and a value without content
                // becomes an empty string. The list is serialized into the data-sentencevalues
                // attribute. For example, two values where only the first holds "A" give two
                // entries with Values "A" and "".
                _tblContractDossierSummaryTableTrProcurementProfileRowTdCell2SpnLegalFramework.Text = Model.EProcurementProfileNameLabel.HasValue?Model.EProcurementProfileNameLabel: (IValueWrapper<string>)null;if (_tblContractDossierSummaryTableTrProcurementProfileRowTdCell2SpnLegalFramework.Text is StringFormatValueWrapper){var sentenceVals = new List<Object>();var wrapper = (StringFormatValueWrapper)_tblContractDossierSummaryTableTrProcurementProfileRowTdCell2SpnLegalFramework.Text;foreach(var item in wrapper.Values){sentenceVals.Add(new {Name = "",Value = item.HasValue?item.Value: string.Empty});}_tblContractDossierSummaryTableTrProcurementProfileRowTdCell2SpnLegalFramework.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceVals);}

                AddViewElementInstance("ContractDossierSummaryTableProcurementProfileRowCell2LegalFramework", _tblContractDossierSummaryTableTrProcurementProfileRowTdCell2SpnLegalFramework);
            }
		}
	/// <summary>
	/// Creates the "Validation" cell of the procurement profile row. It gets no child collection,
	/// so nothing can be added to it here.
	/// </summary>
	public virtual void InitializeContractDossierSummaryTableProcurementProfileRowCell3Element()
		{
            if (_tblContractDossierSummaryTableTrProcurementProfileRowTdCell3 == null)
            {
                _tblContractDossierSummaryTableTrProcurementProfileRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblContractDossierSummaryTable_trProcurementProfileRow_tdCell3",
                                        
CssClass = "Validation",
ParentElement = _tblContractDossierSummaryTableTrProcurementProfileRow,
                };

                

                AddViewElementInstance("ContractDossierSummaryTableProcurementProfileRowCell3", _tblContractDossierSummaryTableTrProcurementProfileRowTdCell3);
            }
		}

		
		/// <summary>
		/// Creates a break line under the general data element. Like the other elements it is built
		/// once and then registered.
		/// </summary>
		public virtual void InitializeGeneralDataBreakLine3Element()
		{
            if (_sumGeneralDataBrkBreakLine3 == null)
            {
                _sumGeneralDataBrkBreakLine3 = new MVCViewBreakline()
                {
                    Controller = this,
                    Id = "sumGeneralData_brkBreakLine3",
                                        
ParentElement = _sumGeneralData,
                };

                

                AddViewElementInstance("GeneralDataBreakLine3", _sumGeneralDataBrkBreakLine3);
            }
		}
	/// <summary>
	/// The wrapper is built before the null check, so it is created on every call, but it is used
	/// only when the fieldset is first created.
	/// </summary>
	public virtual void InitializeObjectOfTheContractP2GenElement()
		{
			var helpTextVw = new StringValueWrapper("Object of the Contract");
            if (_fdsObjectOfTheContractP2Gen == null)
            {
                // One wrapper instance serves as the help text, the title and, below, the legend,
                // so all three show the same text.
                _fdsObjectOfTheContractP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.AwardEdit.fdsObjectOfTheContractP2Gen")
                {
                    Controller = this,
                    Id = "fdsObjectOfTheContractP2Gen",
                                        
ParentElement = _sumGeneralData,HelpText =  helpTextVw,Title = helpTextVw};

                _fdsObjectOfTheContractP2Gen.Legend = helpTextVw;

                // Sets the sentence code that the fieldset's help text uses, alongside the code
                // passed to the constructor.
                _fdsObjectOfTheContractP2Gen.SentenceCode = "BusinessLine.Tendering.AwardEdit.fdsObjectOfTheContractP2Gen.ScreenElementHelpText";
                
                _fdsObjectOfTheContractP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                
                // The table initializer runs after the fieldset field is set, so the table's
                // ParentElement refers to this fieldset.
                InitializeObjectOfTheContractTableElement();
_fdsObjectOfTheContractP2Gen.ChildElements.Add(_tblObjectOfTheContractTable);

                AddViewElementInstance("ObjectOfTheContractP2Gen", _fdsObjectOfTheContractP2Gen);
            }
		}
	/// <summary>
	/// Builds the form table of the contract object fieldset. The Add calls below fix the order of
	/// the rows: Row1, Row3, Row4, Row5, the renewable contract row, the due date row, then Row6.
	/// </summary>
	public virtual void InitializeObjectOfTheContractTableElement()
		{
            if (_tblObjectOfTheContractTable == null)
            {
                _tblObjectOfTheContractTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblObjectOfTheContractTable",
                                        
CssClass = "Form",
ParentElement = _fdsObjectOfTheContractP2Gen,
                };
                _tblObjectOfTheContractTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                
                // Each row is initialized and then added. Moving a pair changes where that row
                // sits in ChildElements.
                InitializeObjectOfTheContractTableRow1Element();
_tblObjectOfTheContractTable.ChildElements.Add(_tblObjectOfTheContractTableTrRow1);

InitializeObjectOfTheContractTableRow3Element();
_tblObjectOfTheContractTable.ChildElements.Add(_tblObjectOfTheContractTableTrRow3);

InitializeObjectOfTheContractTableRow4Element();
_tblObjectOfTheContractTable.ChildElements.Add(_tblObjectOfTheContractTableTrRow4);

InitializeObjectOfTheContractTableRow5Element();
_tblObjectOfTheContractTable.ChildElements.Add(_tblObjectOfTheContractTableTrRow5);

InitializeRowRenewableContractElement();
_tblObjectOfTheContractTable.ChildElements.Add(_trRowRenewableContract);

InitializeDueDateRenewingContractElement();
_tblObjectOfTheContractTable.ChildElements.Add(_trDueDateRenewingContract);

InitializeObjectOfTheContractTableRow6Element();
_tblObjectOfTheContractTable.ChildElements.Add(_tblObjectOfTheContractTableTrRow6);

                AddViewElementInstance("ObjectOfTheContractTable", _tblObjectOfTheContractTable);
            }
		}
	/// <summary>
	/// Builds the table's first row. It holds its cells in a Cells collection instead of
	/// ChildElements.
	/// </summary>
	public virtual void InitializeObjectOfTheContractTableRow1Element()
		{
            if (_tblObjectOfTheContractTableTrRow1 == null)
            {
                _tblObjectOfTheContractTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblObjectOfTheContractTable_trRow1",
                                        
ParentElement = _tblObjectOfTheContractTable,
                };
                _tblObjectOfTheContractTableTrRow1.Cells = new MVCViewTableCellCollection();

                
                // The three cells are added in label, field, validation order, matching their
                // numbering.
                InitializeObjectOfTheContractTableRow1Cell1Element();
_tblObjectOfTheContractTableTrRow1.Cells.Add(_tblObjectOfTheContractTableTrRow1TdCell1);

InitializeObjectOfTheContractTableRow1Cell2Element();
_tblObjectOfTheContractTableTrRow1.Cells.Add(_tblObjectOfTheContractTableTrRow1TdCell2);

InitializeObjectOfTheContractTableRow1Cell3Element();
_tblObjectOfTheContractTableTrRow1.Cells.Add(_tblObjectOfTheContractTableTrRow1TdCell3);

                AddViewElementInstance("ObjectOfTheContractTableRow1", _tblObjectOfTheContractTableTrRow1);
            }
		}
	/// <summary>
	/// Creates the "Label" cell of the first row, which holds the main category label.
	/// </summary>
	public virtual void InitializeObjectOfTheContractTableRow1Cell1Element()
		{
            if (_tblObjectOfTheContractTableTrRow1TdCell1 == null)
            {
                _tblObjectOfTheContractTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblObjectOfTheContractTable_trRow1_tdCell1",
                                        
CssClass = "Label",
ParentElement = _tblObjectOfTheContractTableTrRow1,
                };
                _tblObjectOfTheContractTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                
                InitializeMainCategoryGenElement();
_tblObjectOfTheContractTableTrRow1TdCell1.ChildElements.Add(_lblMainCategoryGen);

                AddViewElementInstance("ObjectOfTheContractTableRow1Cell1", _tblObjectOfTheContractTableTrRow1TdCell1);
            }
		}
	/// <summary>
	/// The same fixed wrapper supplies the label's text, help text and title. It is created on
	/// every call but used only when the label is first created.
	/// </summary>
	public virtual void InitializeMainCategoryGenElement()
		{
			var helpTextVw = new StringValueWrapper("Main Category: ");
            if (_lblMainCategoryGen == null)
            {
                _lblMainCategoryGen = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblMainCategoryGen")
                {
                    Controller = this,
                    Id = "lblMainCategoryGen",
                                        
ParentElement = _tblObjectOfTheContractTableTrRow1TdCell1,HelpText =  helpTextVw,Title = helpTextVw,
 Text = helpTextVw,};

                // Applies the same sentence-value serialization as the legal framework span, but
                // only when the assigned text is a format wrapper.
                if (_lblMainCategoryGen.Text is StringFormatValueWrapper){var sentenceVals = new List<Object>();var wrapper = (StringFormatValueWrapper)_lblMainCategoryGen.Text;foreach(var item in wrapper.Values){sentenceVals.Add(new {Name = "",Value = item.HasValue?item.Value: string.Empty});}_lblMainCategoryGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceVals);}

                AddViewElementInstance("MainCategoryGen", _lblMainCategoryGen);
            }
		}

		
		/// <summary>
		/// Creates the "Field" cell of the first row and adds the main category span to it, after
		/// setting the cell field so that the span can link back to this cell.
		/// </summary>
		public virtual void InitializeObjectOfTheContractTableRow1Cell2Element()
		{
            if (_tblObjectOfTheContractTableTrRow1TdCell2 == null)
            {
                _tblObjectOfTheContractTableTrRow1TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblObjectOfTheContractTable_trRow1_tdCell2",
                                        
CssClass = "Field",
ParentElement = _tblObjectOfTheContractTableTrRow1,
                };
                _tblObjectOfTheContractTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                
                InitializeObjectOfTheContractTableRow1Cell2MainCategoryElement();
_tblObjectOfTheContractTableTrRow1TdCell2.ChildElements.Add(_tblObjectOfTheContractTableTrRow1TdCell2SpnMainCategory);

                AddViewElementInstance("ObjectOfTheContractTableRow1Cell2", _tblObjectOfTheContractTableTrRow1TdCell2);
            }
		}
	    #endregion

    }
}
