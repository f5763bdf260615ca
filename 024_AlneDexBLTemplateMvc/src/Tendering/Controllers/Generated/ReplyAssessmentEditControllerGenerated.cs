/*
 * Builds, on demand, the tree of view elements for an edit screen of a procedure document: a form
 * holding fieldsets, tables, rows, cells, labels, text boxes and buttons, each kept in a protected
 * field. InitializeMainFormElement is the root. Each Initialize method checks its own field for
 * null, creates the element with its parent taken from the already-built parent field, initializes
 * and adds its children in a fixed order, then registers itself through AddViewElementInstance. A
 * child reads its parent field when it is created, so the methods are meant to run top-down from
 * the root. The null checks make a repeated call do nothing.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System;
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
   public abstract partial class ReplyAssessmentEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAssessmentEditModel >
   {
        /// <summary>
        /// These constants back the AreaName, ControllerName and ViewName overrides below, so each
        /// name is defined in one place.
        /// </summary>
        private const string AREA_NAME= "Tendering";
        private const string CONTROLLER_NAME= "ReplyAssessmentEdit";
        private const string VIEW_NAME= "ReplyAssessmentEdit";
    
        private System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAssessmentEditPerspectiveEnum> _currentPerspective;
        private System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAssessmentEditInitActionEnum> _currentInitAction;
        /// <summary>
        /// The indentation of these fields mirrors the element tree: each field's parent is the
        /// nearest less-indented field above it. Each stays null until its own Initialize method
        /// runs.
        /// </summary>
        protected MVCViewForm _frmMainForm;
         protected MVCViewFieldSet _fdsReplyInformation;
          protected MVCViewTable _tblReplyInformationTable;
           protected MVCViewTableRow _tblReplyInformationTableTrReplyInformation;
            protected MVCViewTableCell _tblReplyInformationTableTrReplyInformationTdcell1;
             protected MVCViewFieldSet _fdsReplyInformationFieldP3Gen;
              protected MVCViewTable _fdsReplyInformationFieldP3GenTblReplyInformationTable;
               protected MVCViewTableRow _trRowReplyUniqueIdentifier;
                protected MVCViewTableCell _trRowReplyUniqueIdentifierTdCell1;
                 protected MVCViewLabel _lblReplyUniqueIdentifier;
                protected MVCViewTableCell _trRowReplyUniqueIdentifierTdCell2;
                 protected MVCViewTextBox _txtUniqueIdentifierP3Gen;
               protected MVCViewTableRow _trRowSupplierName;
                protected MVCViewTableCell _trRowSupplierNameTdCell1;
                 protected MVCViewLabel _lblSupplierName;
                protected MVCViewTableCell _trRowSupplierNameTdCell2;
                 protected MVCViewTextBox _txtSupplierNameTextP3Gen;
           protected MVCViewTableRow _trRowAssessment;
            protected MVCViewTableCell _trRowAssessmentTdCell1;
             protected MVCViewFieldSet _fdsAssessmentContent;
              protected MVCViewTable _tblAssessmentContentTable;
               protected MVCViewTableRow _tblAssessmentContentTableTrPhasesContentRow;
                protected MVCViewTableCell _tblAssessmentContentTableTrPhasesContentRowTdcell1;
                 protected MVCViewRepeater _tblAssessmentContentTableTrPhasesContentRowTdcell1RptAllPhases;
               protected MVCViewTableRow _trNonCompliancesRow;
                protected MVCViewTableCell _trNonCompliancesRowTdCell1;
                 protected MVCViewTable _tblNonCompliancesTable;
                  protected MVCViewTableRow _trNonCompliancesLabelRow;
                   protected MVCViewTableCell _trNonCompliancesLabelRowTdCell1;
                    protected MVCViewSpan _spnNonCompliancesLabel;
                  protected MVCViewTableRow _trNonCompliancesAreaRow;
                   protected MVCViewTableCell _trNonCompliancesAreaRowTdCell1;
                    protected MVCViewTextArea _txaNonCompliances;
           protected MVCViewTableRow _tblReplyInformationTableTrRow2;
            protected MVCViewTableCell _tblReplyInformationTableTrRow2TdCell2;
             protected MVCViewDiv _tblReplyInformationTableTrRow2TdCell2DivButtons;
              protected MVCViewButton _btnCancel;
              protected MVCViewButton _btnConfirmReply;
        /// <summary>
        /// These string fields are not read or written by any method in this file.
        /// </summary>
        private string _updateDocUniqueIdentifier;
        private string _updateRequestUniqueIdentifier;
        private string _updateDocUniqueName;
        private string _updateParentModelKey;
        private string _viewDocUniqueIdentifier;
        private string _viewRequestUniqueIdentifier;
        private string _viewDocUniqueName;
        private string _viewParentModelKey;
        private string _processChoiceChoice;
        private string _processChoicePhaseUniqueName;
        /// <summary>
        /// Stays null until BreadCrumbAvailabledScreenCodes first creates the list.
        /// </summary>
        private List<string> availableScreenCodes;

        public override string ReleaseName { get { return "BusinessLine"; } }
        public override string AreaName { get { return ReplyAssessmentEditControllerGenerated.AREA_NAME ; } }
        public override string ControllerName { get { return ReplyAssessmentEditControllerGenerated.CONTROLLER_NAME; } }
        public override string ViewName { get { return ReplyAssessmentEditControllerGenerated.VIEW_NAME; } }
        /// <summary>
        /// This screen code is also the prefix of the fieldset key and SentenceCode built in
        /// InitializeReplyInformationFieldP3GenElement.
        /// </summary>
        public override string ScreenCode { get { return "BusinessLine.Tendering.ReplyAssessmentEdit"; } }

        public  string ProcessChoiceChoice  { get { return _processChoiceChoice ; } set { _processChoiceChoice = value; } }
        public  string ProcessChoicePhaseUniqueName  { get { return _processChoicePhaseUniqueName ; } set { _processChoicePhaseUniqueName = value; } }

        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created once, empty, and the same instance is returned on every later
            // call. Entries a caller adds therefore persist for the life of this controller
            // instance.
            if (availableScreenCodes == null)
                availableScreenCodes = new List<string>();
            return availableScreenCodes;
        }

        /// <summary>
        /// Returns true unconditionally. The effect of this override depends on how the base class
        /// uses it.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }

        #region Generated Views Elements

        public virtual void InitializeMainFormElement()
        {
          // The null check guards the whole subtree. A second call neither rebuilds the form nor
          // registers it again.
          if (_frmMainForm == null)
          {
            // The form is assigned to its field before its children are built, because
            // InitializeReplyInformationElement reads _frmMainForm as the new fieldset's parent.
            _frmMainForm = new MVCViewForm() { Controller = this , Id = @"frmMainForm" , CssClass = @"FormContainer" };
              _frmMainForm.ChildElements = new MVCViewElementCollection< MVCViewElement >();
            InitializeReplyInformationElement();
              _frmMainForm.ChildElements.Add ( _fdsReplyInformation );

             // The form is stored in ViewData under "frmMainForm", and it is registered under the
             // different key "MainForm".
             ViewData["frmMainForm"] = _frmMainForm;

             // Registration happens after the whole subtree has been built. Descendants are
             // therefore registered before their ancestors, and the form is registered last.
             AddViewElementInstance("MainForm", _frmMainForm);
          }
        }
        public virtual void InitializeReplyInformationElement()
        {
          if (_fdsReplyInformation == null)
          {
            // ParentElement is copied from _frmMainForm at this moment. If this method runs before
            // InitializeMainFormElement, the parent stays null, and the null check keeps it from
            // ever being set later.
            _fdsReplyInformation = new MVCViewFieldSet() { Controller = this , Id = @"fdsReplyInformation" , ParentElement = _frmMainForm  };
              _fdsReplyInformation.ChildElements = new MVCViewElementCollection< MVCViewElement >();
            InitializeReplyInformationTableElement();
              _fdsReplyInformation.ChildElements.Add ( _tblReplyInformationTable );

             AddViewElementInstance("ReplyInformation", _fdsReplyInformation);
          }
        }
        public virtual void InitializeReplyInformationTableElement()
        {
          if (_tblReplyInformationTable == null)
          {
            // The table gets three rows in this order: the reply information row, the assessment
            // row, then _tblReplyInformationTableTrRow2, whose cell holds the Cancel and
            // ConfirmReply buttons according to the field declarations.
            _tblReplyInformationTable = new MVCViewTable() { Controller = this , Id = @"tblReplyInformationTable" , CssClass = @"Form" , ParentElement = _fdsReplyInformation  };
              _tblReplyInformationTable.ChildElements = new MVCViewElementCollection< MVCViewElement >();
            InitializeReplyInformationTableReplyInformationElement();
              _tblReplyInformationTable.ChildElements.Add ( _tblReplyInformationTableTrReplyInformation );
            InitializeRowAssessmentElement();
              _tblReplyInformationTable.ChildElements.Add ( _trRowAssessment );
            InitializeReplyInformationTableRow2Element();
              _tblReplyInformationTable.ChildElements.Add ( _tblReplyInformationTableTrRow2 );

             AddViewElementInstance("ReplyInformationTable", _tblReplyInformationTable);
          }
        }
        public virtual void InitializeReplyInformationTableReplyInformationElement()
        {
          if (_tblReplyInformationTableTrReplyInformation == null)
          {
            // The Ids of nested elements are often built as the parent's Id, an underscore and a
            // suffix, as here with "tblReplyInformationTable_trReplyInformation". Elements such as
            // trRowReplyUniqueIdentifier do not follow this pattern.
            _tblReplyInformationTableTrReplyInformation = new MVCViewTableRow() { Controller = this , Id = @"tblReplyInformationTable_trReplyInformation" , ParentElement = _tblReplyInformationTable  };
              // Rows hold their children in a Cells collection of table cells, unlike the forms,
              // fieldsets, tables and cells, which use ChildElements.
              _tblReplyInformationTableTrReplyInformation.Cells = new MVCViewTableCellCollection();
            InitializeReplyInformationTableReplyInformationcell1Element();
            _tblReplyInformationTableTrReplyInformation.Cells.Add(_tblReplyInformationTableTrReplyInformationTdcell1);

             AddViewElementInstance("ReplyInformationTableReplyInformation", _tblReplyInformationTableTrReplyInformation);
          }
        }
        public virtual void InitializeReplyInformationTableReplyInformationcell1Element()
        {
          if (_tblReplyInformationTableTrReplyInformationTdcell1 == null)
          {
            _tblReplyInformationTableTrReplyInformationTdcell1 = new MVCViewTableCell() { Controller = this , Id = @"tblReplyInformationTable_trReplyInformation_tdcell1" , ParentElement = _tblReplyInformationTableTrReplyInformation  };
              _tblReplyInformationTableTrReplyInformationTdcell1.ChildElements = new MVCViewElementCollection< MVCViewElement >();
            InitializeReplyInformationFieldP3GenElement();
              _tblReplyInformationTableTrReplyInformationTdcell1.ChildElements.Add ( _fdsReplyInformationFieldP3Gen );

             AddViewElementInstance("ReplyInformationTableReplyInformationcell1", _tblReplyInformationTableTrReplyInformationTdcell1);
          }
        }
        public virtual void InitializeReplyInformationFieldP3GenElement()
        {
          if (_fdsReplyInformationFieldP3Gen == null)
          {
            // A single wrapper instance is shared by HelpText, Title and Legend, so all three
            // carry the same text.
            StringValueWrapper _fdsReplyInformationFieldP3GenHelpTextWrapper = new StringValueWrapper("Reply Information");
            // The constructor argument and SentenceCode are the screen code followed by this
            // element's Id. SentenceCode adds the ".ScreenElementHelpText" suffix.
            _fdsReplyInformationFieldP3Gen = new MVCViewFieldSet(@"BusinessLine.Tendering.ReplyAssessmentEdit.fdsReplyInformationFieldP3Gen") { Controller = this , Id = @"fdsReplyInformationFieldP3Gen" , HelpText = _fdsReplyInformationFieldP3GenHelpTextWrapper , ParentElement = _tblReplyInformationTableTrReplyInformationTdcell1  , Title = _fdsReplyInformationFieldP3GenHelpTextWrapper , Legend = _fdsReplyInformationFieldP3GenHelpTextWrapper  , SentenceCode = @"BusinessLine.Tendering.ReplyAssessmentEdit.fdsReplyInformationFieldP3Gen.ScreenElementHelpText" };
              _fdsReplyInformationFieldP3Gen.ChildElements = new MVCViewElementCollection< MVCViewElement >();
            InitializeReplyInformationFieldP3GenReplyInformationTableElement();
              _fdsReplyInformationFieldP3Gen.ChildElements.Add ( _fdsReplyInformationFieldP3GenTblReplyInformationTable );

             AddViewElementInstance("ReplyInformationFieldP3Gen", _fdsReplyInformationFieldP3Gen);
          }
        }
        public virtual void InitializeReplyInformationFieldP3GenReplyInformationTableElement()
        {
          if (_fdsReplyInformationFieldP3GenTblReplyInformationTable == null)
          {
            // This inner table shares the "Form" CSS class with the outer reply information table.
            // Its Id is prefixed with the parent fieldset's Id, which keeps it distinct from
            // "tblReplyInformationTable".
            _fdsReplyInformationFieldP3GenTblReplyInformationTable = new MVCViewTable() { Controller = this , Id = @"fdsReplyInformationFieldP3Gen_tblReplyInformationTable" , CssClass = @"Form" , ParentElement = _fdsReplyInformationFieldP3Gen  };
              _fdsReplyInformationFieldP3GenTblReplyInformationTable.ChildElements = new MVCViewElementCollection< MVCViewElement >();
            // The unique identifier row is added before the supplier name row, and each row is
            // built before it is added, so neither Add receives a null.
            InitializeRowReplyUniqueIdentifierElement();
              _fdsReplyInformationFieldP3GenTblReplyInformationTable.ChildElements.Add ( _trRowReplyUniqueIdentifier );
            InitializeRowSupplierNameElement();
              _fdsReplyInformationFieldP3GenTblReplyInformationTable.ChildElements.Add ( _trRowSupplierName );

             AddViewElementInstance("ReplyInformationFieldP3GenReplyInformationTable", _fdsReplyInformationFieldP3GenTblReplyInformationTable);
          }
        }
        public virtual void InitializeRowReplyUniqueIdentifierElement()
        {
          if (_trRowReplyUniqueIdentifier == null)
          {
            // This row has no parent prefix in its Id, unlike the outer table's rows.
            _trRowReplyUniqueIdentifier = new MVCViewTableRow() { Controller = this , Id = @"trRowReplyUniqueIdentifier" , ParentElement = _fdsReplyInformationFieldP3GenTblReplyInformationTable  };
              _trRowReplyUniqueIdentifier.Cells = new MVCViewTableCellCollection();
            // The first cell is the label cell and is added before the value cell. By the field
            // declarations, the value cell holds _txtUniqueIdentifierP3Gen.
            InitializeRowReplyUniqueIdentifierCell1Element();
            _trRowReplyUniqueIdentifier.Cells.Add(_trRowReplyUniqueIdentifierTdCell1);
            InitializeRowReplyUniqueIdentifierCell2Element();
            _trRowReplyUniqueIdentifier.Cells.Add(_trRowReplyUniqueIdentifierTdCell2);

             AddViewElementInstance("RowReplyUniqueIdentifier", _trRowReplyUniqueIdentifier);
          }
        }
        public virtual void InitializeRowReplyUniqueIdentifierCell1Element()
        {
          if (_trRowReplyUniqueIdentifierTdCell1 == null)
          {
            // The "Label" CSS class marks this cell as the caption side of the label and value
            // pair in this row.
            _trRowReplyUniqueIdentifierTdCell1 = new MVCViewTableCell() { Controller = this , Id = @"trRowReplyUniqueIdentifier_tdCell1" , CssClass = @"Label" , ParentElement = _trRowReplyUniqueIdentifier  };
            // ColumnSpan is given as an IntValueWrapper holding 2, the same type of wrapper the
            // framework uses for its other element values.
            this._trRowReplyUniqueIdentifierTdCell1.ColumnSpan = new IntValueWrapper(2);
              _trRowReplyUniqueIdentifierTdCell1.ChildElements = new MVCViewElementCollection< MVCViewElement >();
            // The label is built inside this cell's initializer, so the cell is already assigned
            // when the label reads it as its parent.
            InitializeReplyUniqueIdentifierElement();
              _trRowReplyUniqueIdentifierTdCell1.ChildElements.Add ( _lblReplyUniqueIdentifier );
            this._trRowReplyUniqueIdentifierTdCell1.ColumnSpan = new IntValueWrapper(2);

             // The cell is registered under "RowReplyUniqueIdentifierCell1", its method name
             // without the "Initialize" and "Element" parts, the same pattern the other
             // registration keys in this file follow.
             AddViewElementInstance("RowReplyUniqueIdentifierCell1", _trRowReplyUniqueIdentifierTdCell1);
          }
        }
    #endregion
   }
}
