/*
 * Builds, on first use, one branch of the edit form's view tree for an evaluation sheet: a
 * container row holds a cell, the cell holds a field set, and the field set holds a table of
 * header rows. Each Initialize method runs only while its backing field is null. It creates its
 * element with this controller, a fixed Id and the parent's field as ParentElement, then calls the
 * initializer for each child and adds that child's field. Last, it registers the element under a
 * name through AddViewElementInstance. A parent's field is set before its children are built, so
 * each child finds its parent already in place.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Container;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class EvaluationSheetEditControllerGenerated : ProcedureDocumentControllerBase<EvaluationSheetEditModel>
	{
		
		
		
		
		
		
		
		
		
		
		
		
		

        /// <summary>
        /// Entry point for this branch; it expects the container field to be set already, because
        /// the new row takes it as ParentElement and a null there would leave the row without a
        /// parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRow2Element()
        {
            // The null guard makes repeated calls do nothing, so the row is built and registered
            // only once per controller instance.
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_tblContainer_trRow2",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer,
                };
                // The cell collection must exist before the child cell is added, or the Add below
                // would fail.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2.Cells = new MVCViewTableCellCollection();
                
                // The child cell is built before it is added, because the Add reads its field and
                // would add null otherwise.
                InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRow2Cell1Element();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2TdCell1);
                
                // Registration comes after all children are attached, so the registered row
                // already holds its full subtree.
                this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1ContainerRow2", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2);
            }
        }
        
        /// <summary>
        /// Builds the single cell of the container row; its ParentElement is the row field that the
        /// caller has just set.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRow2Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2TdCell1 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_tblContainer_trRow2_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2,
                };
                // The cell keeps general child elements, not table cells, so it can hold the field
                // set.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The field set is built through its own initializer, which reads this cell's
                // field as its parent.
                InitializeHeader1P2GenElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2TdCell1.ChildElements.Add(_fdsHeader1P2Gen);
                
                this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1ContainerRow2Cell1", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2TdCell1);
            }
        }
        
        /// <summary>
        /// Builds the field set that frames the header details and holds the header table.
        /// </summary>
        public virtual void InitializeHeader1P2GenElement()
        {
            if (_fdsHeader1P2Gen == null)
            {
                // A single wrapper instance feeds HelpText, Title and Legend, so all three show
                // the same text; SentenceCode and the constructor key name the entries under which
                // the text can be found.
                StringValueWrapper headerP2GenHelpText = new StringValueWrapper("Evaluation Sheet Details");
                _fdsHeader1P2Gen = new MVCViewFieldSet("BusinessLine.Tendering.EvaluationSheetEdit.fdsHeader1P2Gen")
                {
                    Controller = this,
                    Id = "fdsHeader1P2Gen",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2TdCell1,
                    HelpText = headerP2GenHelpText,
                    Title = headerP2GenHelpText,
                    Legend = headerP2GenHelpText,
                    SentenceCode = "BusinessLine.Tendering.EvaluationSheetEdit.fdsHeader1P2Gen.ScreenElementHelpText",
                };
                // The header table becomes the field set's only child.
                _fdsHeader1P2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeHeader1P2GenHeaderTableElement();
                _fdsHeader1P2Gen.ChildElements.Add(_fdsHeader1P2GenTblHeaderTable);
                
                this.AddViewElementInstance("Header1P2Gen", _fdsHeader1P2Gen);
            }
        }
        
        /// <summary>
        /// Builds the header table, styled "Form", and fills it with four rows in a fixed order:
        /// unique identifier, reference, name and evaluation state.
        /// </summary>
        public virtual void InitializeHeader1P2GenHeaderTableElement()
        {
            if (_fdsHeader1P2GenTblHeaderTable == null)
            {
                // ParentElement refers to the field set, which its initializer assigns before it
                // calls this method.
                _fdsHeader1P2GenTblHeaderTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsHeader1P2Gen_tblHeaderTable",
                    CssClass = "Form",
                    ParentElement = _fdsHeader1P2Gen,
                };
                _fdsHeader1P2GenTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Rows are added in call order, so changing the order of these pairs changes the
                // order in which the rows are stored.
                InitializeHeader1P2GenHeaderTableRowUniqueIdentifierElement();
                _fdsHeader1P2GenTblHeaderTable.ChildElements.Add(_fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifier);
                
                InitializeHeader1P2GenHeaderTableRowReferenceElement();
                _fdsHeader1P2GenTblHeaderTable.ChildElements.Add(_fdsHeader1P2GenTblHeaderTableTrRowReference);
                
                InitializeHeader1P2GenHeaderTableRowNameElement();
                _fdsHeader1P2GenTblHeaderTable.ChildElements.Add(_fdsHeader1P2GenTblHeaderTableTrRowName);
                
                InitializeHeader1P2GenHeaderTableRowEvalStateElement();
                _fdsHeader1P2GenTblHeaderTable.ChildElements.Add(_fdsHeader1P2GenTblHeaderTableTrRowEvalState);
                
                this.AddViewElementInstance("Header1P2GenHeaderTable", _fdsHeader1P2GenTblHeaderTable);
            }
        }
        
        /// <summary>
        /// Builds the unique-identifier row with three cells.
        /// </summary>
        public virtual void InitializeHeader1P2GenHeaderTableRowUniqueIdentifierElement()
        {
            if (_fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifier == null)
            {
                // IsVisible wraps a lambda that reads Model.CurrentPerspective when it is invoked,
                // not at construction, so the row hides whenever the perspective is
                // CreateEvaluationSheet; object.Equals also copes with a null perspective, which
                // counts as visible.
                _fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifier = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsHeader1P2Gen_tblHeaderTable_trRowUniqueIdentifier",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (bool?)(!object.Equals(Model.CurrentPerspective, EvaluationSheetEditPerspectiveEnum.CreateEvaluationSheet))),
                    ParentElement = _fdsHeader1P2GenTblHeaderTable,
                };
                // Cells are added as Cell1, Cell2, Cell3, and that sets their order in the row.
                _fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifier.Cells = new MVCViewTableCellCollection();
                
                InitializeHeader1P2GenHeaderTableRowUniqueIdentifierCell1Element();
                _fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifier.Cells.Add(_fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell1);
                
                InitializeHeader1P2GenHeaderTableRowUniqueIdentifierCell2Element();
                _fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifier.Cells.Add(_fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell2);
                
                InitializeHeader1P2GenHeaderTableRowUniqueIdentifierCell3Element();
                _fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifier.Cells.Add(_fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell3);
                
                this.AddViewElementInstance("Header1P2GenHeaderTableRowUniqueIdentifier", _fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifier);
            }
        }
        
        /// <summary>
        /// Builds the "Label" styled cell that holds the caption label for the identifier.
        /// </summary>
        public virtual void InitializeHeader1P2GenHeaderTableRowUniqueIdentifierCell1Element()
        {
            if (_fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell1 == null)
            {
                _fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsHeader1P2Gen_tblHeaderTable_trRowUniqueIdentifier_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifier,
                };
                _fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The label's initializer takes this cell's field as its parent, so the cell must
                // be assigned first, as it is above.
                InitializeEvaluationUniqueIdentifierGenElement();
                _fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell1.ChildElements.Add(_lblEvaluationUniqueIdentifierGen);
                
                this.AddViewElementInstance("Header1P2GenHeaderTableRowUniqueIdentifierCell1", _fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the caption label for the identifier and, when its text is a format wrapper,
        /// stores the format values as an HTML data attribute.
        /// </summary>
        public virtual void InitializeEvaluationUniqueIdentifierGenElement()
        {
            if (_lblEvaluationUniqueIdentifierGen == null)
            {
                StringValueWrapper helpTextlblEvaluationUniqueIdentifier = new StringValueWrapper("Evaluation Unique Identifier");
                // The constructor key and the wrapped English text give the label its sentence,
                // help text and title together.
                _lblEvaluationUniqueIdentifierGen = new MVCViewLabel("BusinessLine.Tendering.EvaluationSheetEdit.lblEvaluationUniqueIdentifierGen")
                {
                    Controller = this,
                    Id = "lblEvaluationUniqueIdentifierGen",
                    ParentElement = _fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell1,
                    HelpText = helpTextlblEvaluationUniqueIdentifier,
                    Title = helpTextlblEvaluationUniqueIdentifier,
                    Text = helpTextlblEvaluationUniqueIdentifier,
                };
                
                // The branch runs only when Text is a StringFormatValueWrapper at run time; for
                // any other wrapper type, no data-sentencevalues attribute is written.
                if (_lblEvaluationUniqueIdentifierGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues  = new List<object>();
                    StringFormatValueWrapper stringFormatText = _lblEvaluationUniqueIdentifierGen.Text as StringFormatValueWrapper;
                    // Each format value becomes an object with an empty Code and its text as
                    // Description; a value with no HasValue gives an empty Description, so two
                    // values "A" and an unset one become
                    // [{Code:"",Description:"A"},{Code:"",Description:""}].
                    foreach (IValueWrapper<string> value in stringFormatText.Values)
                    {
                        sentenceValues.Add(new {
                                Code = string.Empty,
                                Description = value.HasValue ? value.Value : string.Empty
                            }
                        );
                    }
                        
                    // The list is serialized for use inside an HTML attribute, so the page can
                    // read the values from data-sentencevalues.
                    _lblEvaluationUniqueIdentifierGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                    
                // The label is registered after any attribute has been set, so the registered
                // instance carries it.
                this.AddViewElementInstance("EvaluationUniqueIdentifierGen", _lblEvaluationUniqueIdentifierGen);
            }
        }
        
        /// <summary>
        /// Builds the "Field" styled cell that sits next to the label and holds the element that
        /// shows the identifier.
        /// </summary>
        public virtual void InitializeHeader1P2GenHeaderTableRowUniqueIdentifierCell2Element()
        {
            if (_fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell2 == null)
            {
                _fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsHeader1P2Gen_tblHeaderTable_trRowUniqueIdentifier_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifier,
                };
                _fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The child's initializer is called before the Add so its field is set; it reads
                // this cell's field as its parent.
                InitializeHeader1P2GenHeaderTableRowUniqueIdentifierCell2UniqueIdentifierElement();
                _fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell2.ChildElements.Add(_fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell2SpnUniqueIdentifier);
                
                this.AddViewElementInstance("Header1P2GenHeaderTableRowUniqueIdentifierCell2", _fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell2);
            }
        }
	}
}
