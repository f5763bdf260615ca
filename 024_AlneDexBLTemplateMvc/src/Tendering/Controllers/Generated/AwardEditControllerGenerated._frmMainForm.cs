/*
 * Builds the server-side view-element tree for an award edit page of a procurement procedure, plus
 * the per-row elements of a final-report history list. The form tree is built top-down. Each
 * Initialize…Element method creates its element only while its field is still null and points
 * ParentElement at the parent field, which is already set. It then runs the child initializers in
 * a fixed order, appends each child and registers the element under a name. The three per-row
 * methods take the parent column, the report item and the row index, and return a new element on
 * every call. Their ids end in the row index so that each row gets distinct ids.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated part of AwardEdit controller (for procurement procedure)
    /// Any modifications in this file will be overwritten
    /// 
    /// Extend functionalty with partial class and/or override virtual methods
    /// </summary>
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
        /// <summary>
        /// These fields cache the built elements, and the null checks in the initializers read
        /// them. Once a field is set, later calls reuse that instance instead of building a second
        /// one.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;
        /// <summary>
        /// Filled by InitializeMainFormMainTableRow1Cell1ToolBarElement; its buttons are typed by
        /// ToolBarEnum.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
        protected MVCViewTableRow _trRowWarnig;
        protected MVCViewTableRow _trRowWarnigDueDateForObjections;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow4;
        
        
        
        /// <summary>
        /// Virtual function to initialize (set parameters) of FinalReportSubmissionDateElement element
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeFinalReportSubmissionDateElement(MVCViewElement reportSubmissionDateColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.FinalReportModelValueNode item, int rowIdxHistoryFinalReports)
        {
            // One empty wrapper instance is shared by HelpText and Title.
            StringValueWrapper emptyText = new StringValueWrapper("");
            // Id and Name take the same row suffix, so row 2 gives
            // "dtmbFinalReportSubmissionDate_2". ValueNode is a delegate that reads the item's
            // date node when it is called, while Value takes the node now.
            MVCViewDateTimeBox result = new MVCViewDateTimeBox("BusinessLine.Tendering.AwardEdit.dtmbFinalReportSubmissionDate@")
            {
                Controller = this,
                Id = string.Format("dtmbFinalReportSubmissionDate_{0}", rowIdxHistoryFinalReports),
                Name = string.Format("dtmbFinalReportSubmissionDate_{0}", rowIdxHistoryFinalReports),
                ValueNode = delegate { return (item).Value.ReportSubmissionDate; },
                IsEnabled = false,
                ParentElement = reportSubmissionDateColColumn,
                HelpText = emptyText,
                Title = emptyText,
                Value = (item).Value.ReportSubmissionDate
            };
            
            // Glue for validation of working hours
            result.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(result, "item_ReportSubmissionDate"));
            // The node gets an identifier only when the item has a value, the date node is not
            // null and the node is enabled. The identifier is named with a "_txt_" infix, so row 2
            // gives "dtmbFinalReportSubmissionDate_txt_2".
            if ((item).HasValue && (item).Value.ReportSubmissionDate != null && (item).Value.ReportSubmissionDate.IsEnabled) {
                MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier((item).Value.ReportSubmissionDate);
                identifier.Name = string.Format("dtmbFinalReportSubmissionDate_txt_{0}", rowIdxHistoryFinalReports);
                (item).Value.ReportSubmissionDate.NodeId = identifier;
            }
            
            
            return result;
        }
        
        /// <summary>
        /// Virtual function to initialize (set parameters) of FinalReportCounterSpanElement element
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeFinalReportCounterSpanElement(MVCViewElement finalReportsDocumentCountersColumn, AlneDex.Mvc.Marketplace.Tendering.Models.FinalReportModelValueNode item, int rowIdxHistoryFinalReports)
        {
           // Used for HelpText and Title only; Text below receives its own wrapper with the same
           // format and values. With 3 documents sent and 2 signed, the text reads "3 documents
           // sent / 2 documents signed".
           Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper txtSpanText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
            {
FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"{0} documents sent / {1} documents signed"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{item.Value.NumberOfDocumentsSent, item.Value.NumberOfDocumentsSigned})
            };

            
            // The span is read-only output, and its id is made unique per row by the row index
            // suffix.
            MVCViewSpan result = new MVCViewSpan("BusinessLine.Tendering.AwardEdit.spnFinalReportCounterSpan@")
            {
                Controller = this,
                Id = string.Format("spnFinalReportCounterSpan_{0}", rowIdxHistoryFinalReports),
                ParentElement = finalReportsDocumentCountersColumn,
                HelpText = txtSpanText,
                Title = txtSpanText,
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
                { 
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"{0} documents sent / {1} documents signed"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{item.Value.NumberOfDocumentsSent, item.Value.NumberOfDocumentsSigned}) }

            };
            // Text was just assigned a format wrapper, so this branch runs. Each count becomes one
            // entry with an empty cssClass, and a count with no value becomes empty text. The list
            // is serialized into the data-sentencevalues attribute, which for 3 and 2 holds two
            // entries with texts "3" and "2".
            if ((result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) != null) {
                List<object> sentenceValues = new List<object>(){new { cssClass = string.Empty, text = item.Value.NumberOfDocumentsSent.HasValue ? item.Value.NumberOfDocumentsSent.Value.ToString() : string.Empty }, new { cssClass = string.Empty, text = item.Value.NumberOfDocumentsSigned.HasValue ? item.Value.NumberOfDocumentsSigned.Value.ToString() : string.Empty }};
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
            return result;
        }
        
        /// <summary>
        /// Virtual function to initialize (set parameters) of FinalReportDetailElement element
        /// </summary>
        public virtual MVCViewLink InitializeFinalReportDetailElement(MVCViewElement finalReportActionsColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.FinalReportModelValueNode item, int rowIdxHistoryFinalReports)
        {
           // Despite its name this wrapper holds "View Details", and it supplies the link's Text,
           // HelpText and Title.
           Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("View Details");

           // The link is styled underlined, and OpenInNewWindow is a delegate that always yields
           // false.
           MVCViewLink result = new MVCViewLink("BusinessLine.Tendering.AwardEdit.lnkFinalReportDetail@")
            {
                Controller = this,
                Id = string.Format("lnkFinalReportDetail_{0}", rowIdxHistoryFinalReports),
                CssClass = "Underline",
                Text = emptyText,
                ParentElement = finalReportActionsColColumn,
                HelpText = emptyText,
                Title = emptyText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false; }),
            };

            // The attribute is added only when Text is a format wrapper. In that case there is one
            // entry per format value, and values without a value become empty text.
            if ((result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) != null) {
                List<object> sentenceValues = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper fValue = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in fValue.Values) {
                    sentenceValues.Add(new { cssClass = string.Empty, text = value.HasValue ? value.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // A click opens the "PreliminaryReportDetailsSupportModal" dialog at 800 by 400,
            // loading the View action of ReportDetailsSupport in the Tendering area. It passes the
            // row's report UniqueIdentifier as "uniqueIdentifier". The title is read from Model
            // while the link is built, so Model must already be set at that point.
            result.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger() 
            {
                ModalDialogId = "PreliminaryReportDetailsSupportModal", 
                Title = (string)Model.ReportDetailsSupportTitle, 
                DialogHeight = 400, 
                DialogWidth = 800, 
                ScrollBar = (bool?)false, 
                EscClose = (bool?)false, 
                ModalClose = (bool?)true, 
                ShowTitle = (bool?)true, 
                IframeScrollBar = (bool?)true,
                AreaName = @"Tendering",
                ControllerName = @"ReportDetailsSupport",
                ActionName = @"View",
                Arguments = new MVCViewArgumentCollection { new MVCViewArgument() { Name = "uniqueIdentifier", Value = item.Value.UniqueIdentifier } }
             } );
            return result;
        }

        /// <summary>
        /// Virtual function to initialize (set parameters) of MainForm element
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The guard makes repeated calls return without rebuilding or re-registering the form.
            if (_frmMainForm == null)
            {
                // The form gets no parent element, because it is the root of the tree.
                _frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm",
                };
                // The collection is created before any child is appended to it.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // _frmMainForm is assigned before this call, so the table's ParentElement refers
                // to the form rather than null.
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                // Only the form is placed in ViewData, so the view reaches the whole tree through
                // it. The nested elements are registered by name alone.
                ViewData["frmMainForm"] = _frmMainForm;
                AddViewElementInstance(@"MainForm", _frmMainForm);
            }
        }
        
        /// <summary>
        /// Virtual function to initialize (set parameters) of MainFormMainTable element
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            // Same reuse guard as the form; if the table already exists, none of its rows are
            // initialized again here.
            if (_frmMainFormTblMainTable == null)
            {
                // The table's ParentElement is the form field, which holds a value only when
                // InitializeMainFormElement has run first.
                _frmMainFormTblMainTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable", CssClass = "FormContainer", ParentElement = _frmMainForm
                };
                // The rows are appended in call order, which becomes their display order: toolbar
                // row, warning row, due-date-for-objections warning row, row 2, then row 4.
                _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow1Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow1);
                // Each row initializer runs before its field is appended, because the Add reads
                // the field that the initializer has just set.
                InitializeRowWarnigElement();
                _frmMainFormTblMainTable.ChildElements.Add(_trRowWarnig);
                InitializeRowWarnigDueDateForObjectionsElement();
                _frmMainFormTblMainTable.ChildElements.Add(_trRowWarnigDueDateForObjections);
                InitializeMainFormMainTableRow2Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2);
                InitializeMainFormMainTableRow4Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow4);
                // Registers the table under "MainFormMainTable" after all its rows are attached.
                AddViewElementInstance(@"MainFormMainTable", _frmMainFormTblMainTable);
            }
        }

        /// <summary>
        /// Row 1 holds a single cell, which contains the toolbar, and its ParentElement is the
        /// table field.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Element()
        {
            if (_frmMainFormTblMainTableTrRow1 == null)
            {
                _frmMainFormTblMainTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1", ParentElement = _frmMainFormTblMainTable
                };
                // Rows keep their cells in a Cells collection rather than in ChildElements.
                _frmMainFormTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow1Cell1Element();
                _frmMainFormTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdCell1);
                AddViewElementInstance(@"MainFormMainTableRow1", _frmMainFormTblMainTableTrRow1);
            }
        }
                
        /// <summary>
        /// Initalization of cell element frmMainForm_tblMainTable_trRow1_tdCell1
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1Element()
        {
            // Same reuse guard; the cell and its toolbar are built once per controller instance.
            if (_frmMainFormTblMainTableTrRow1TdCell1 == null)
            {
              _frmMainFormTblMainTableTrRow1TdCell1 = new MVCViewTableCell(null) 
              { 
                Controller = this, 
                Id = "frmMainForm_tblMainTable_trRow1_tdCell1", 
                ParentElement = _frmMainFormTblMainTableTrRow1
              };
              // The cell's only child is the toolbar, which is built by the next call and then
              // appended.
              _frmMainFormTblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
              InitializeMainFormMainTableRow1Cell1ToolBarElement();
              _frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
              // Registers the cell under "MainFormMainTableRow1Cell1" once its toolbar is
              // attached.
              AddViewElementInstance(@"MainFormMainTableRow1Cell1", _frmMainFormTblMainTableTrRow1TdCell1);
            }
        }
    }
}
