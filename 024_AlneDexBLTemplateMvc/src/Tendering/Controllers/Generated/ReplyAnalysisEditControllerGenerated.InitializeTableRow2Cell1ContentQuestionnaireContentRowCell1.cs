/*
 * Builds, on first call only, part of the view-element tree for a reply analysis edit page: a
 * table cell holding a questionnaire section, plus an attachments row and its cell. Each
 * Initialize method checks its field for null, creates the element, sets its Controller, Id and
 * ParentElement, then calls the initializers of its children and adds them. Only after that does
 * it register the element by name through AddViewElementInstance. Because a parent is stored in
 * its field before its children are built, each child can read that field as its ParentElement.
 * The print button posts nothing itself: its click trigger sends a non-Ajax GET to the
 * DownloadQuestionnaire action of the ReplyAnalysisEdit controller.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Definitions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Headers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Style;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using System.Web.Mvc;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Common.Helpers;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Entities;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.DataSheetManager.DataSheet.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReplyAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ReplyAnalysisEditModel>
    {
       /// <summary>
       /// Builds the questionnaire cell with three children, in this order: the questionnaire div
       /// with its anchor bar, the data-sheet include, and the button line. Registration runs
       /// child-first, so a first call registers DivQuestionaireQuestionnaireAnchorBar,
       /// DivQuestionaire, Questionnaire, PrintQuestionnairePDFGen, the ButtonLine1 div, and
       /// finally this cell.
       /// </summary>
       public virtual void InitializeMainFormMainTableRow2Cell1ContentQuestionnaireContentRowCell1Element()
       {
         // The null check makes repeated calls do nothing. A second call neither rebuilds the
         // children nor registers the cell again.
         if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRowTdCell1 == null)
         {
            // Create _frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRowTdCell1 for the first time.
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRowTdCell1 = new MVCViewTableCell();
            // The controller is attached before any child exists. Children get the same controller
            // from their own initializers.
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRowTdCell1.Controller = this;
            // The Id spells out the nesting path, from form to table, row, cell, inner table, row
            // and cell, with underscores.
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRowTdCell1.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trQuestionnaireContentRow_tdCell1";
            // The parent row is read from its field as it stands here. This method does not create
            // it, so it must already be built for the link to be set.
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRowTdCell1.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRow;
            // A fresh collection is needed before the Add calls below, which append to it.
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            // Each child is built first and then added from its field, because the initializer
            // stores the element rather than returning it.
            this.InitializeDivQuestionaireElement();
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRowTdCell1.ChildElements.Add(_divDivQuestionaire);

            this.InitializeQuestionnaireElement();
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRowTdCell1.ChildElements.Add(_incQuestionnaire);

            this.InitializeMainFormMainTableRow2Cell1ContentQuestionnaireContentRowCell1ButtonLine1Element();
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRowTdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRowTdCell1DivButtonLine1);
            
            // Add the view element in the collection
            this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentQuestionnaireContentRowCell1", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRowTdCell1);
         }
       }
       
       /// <summary>
       /// Builds the div that holds the questionnaire anchor bar.
       /// </summary>
       public virtual void InitializeDivQuestionaireElement()
       {
         // Guarded like the other initializers, so a second call leaves the existing div and its
         // registration unchanged.
         if (_divDivQuestionaire == null)
         {
            // Create _divDivQuestionaire for the first time.
            _divDivQuestionaire = new MVCViewDiv();
            _divDivQuestionaire.Controller = this;
            _divDivQuestionaire.Id = "divDivQuestionaire";
            // The parent is read from the cell field. When called from the cell initializer, that
            // field is already assigned.
            _divDivQuestionaire.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRowTdCell1;
            _divDivQuestionaire.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The anchor bar's initializer reads _divDivQuestionaire as its parent, so this div
            // has to be stored before this call.
            this.InitializeDivQuestionaireQuestionnaireAnchorBarElement();
            _divDivQuestionaire.ChildElements.Add(_divDivQuestionaireAncbarQuestionnaireAnchorBar);
            
            // Add the view element in the collection
            this.AddViewElementInstance("DivQuestionaire", _divDivQuestionaire);
         }
       }

       /// <summary>
       /// Builds an anchor bar with two parts: a link back to the top of the page and a labelled
       /// anchor for the questionnaire section.
       /// </summary>
       public virtual void InitializeDivQuestionaireQuestionnaireAnchorBarElement()
       {
         if (_divDivQuestionaireAncbarQuestionnaireAnchorBar == null)
         {
            // "Back To Top" is the literal used as both the title and the help text of the bar.
            StringValueWrapper helpTextAndTitleAnchorBarAnchorOfDivDivQuestionaireQuestionnaireAnchorBar = new StringValueWrapper("Back To Top");
            // The constructor key is the same string later passed to the anchor, so the bar and
            // its anchor share one key.
            _divDivQuestionaireAncbarQuestionnaireAnchorBar = new MVCViewAnchorBar("BusinessLine.Tendering.ReplyAnalysisEdit.divDivQuestionaire_ancbarQuestionnaireAnchorBarSummaryAnchor");
            _divDivQuestionaireAncbarQuestionnaireAnchorBar.Controller = this;
            _divDivQuestionaireAncbarQuestionnaireAnchorBar.Id = "divDivQuestionaire_ancbarQuestionnaireAnchorBar";
            _divDivQuestionaireAncbarQuestionnaireAnchorBar.CssClass = "AnchorContainer";
            // Title and HelpText point at the same wrapper instance, so a later change to its
            // value shows in both.
            _divDivQuestionaireAncbarQuestionnaireAnchorBar.Title = helpTextAndTitleAnchorBarAnchorOfDivDivQuestionaireQuestionnaireAnchorBar; 
            _divDivQuestionaireAncbarQuestionnaireAnchorBar.HelpText = helpTextAndTitleAnchorBarAnchorOfDivDivQuestionaireQuestionnaireAnchorBar; 
            _divDivQuestionaireAncbarQuestionnaireAnchorBar.ParentElement = _divDivQuestionaire;
            
            // The go-to-top link is built as a sub-object of the bar and is not registered
            // separately. Only the bar is added to the element collection.
            _divDivQuestionaireAncbarQuestionnaireAnchorBar.GoToTop = new MVCViewLink();
            _divDivQuestionaireAncbarQuestionnaireAnchorBar.GoToTop.Id = "GoToTop";
            _divDivQuestionaireAncbarQuestionnaireAnchorBar.GoToTop.CssClass = "AnchorLink";
            // The link text comes from a global sentence lookup by key, with the matching
            // default-value constant passed alongside it.
            _divDivQuestionaireAncbarQuestionnaireAnchorBar.GoToTop.Text = new StringValueWrapper() { Value = this.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop, MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop_DefaultValue) };
            // The href "#Top" is a fragment link, so following it moves within the current page
            // rather than loading another.
            _divDivQuestionaireAncbarQuestionnaireAnchorBar.GoToTop.Href = new StringValueWrapper() { Value = "#Top" };
            // The anchor carries the id "SummaryAnchor", the classes "AnchorLabel jumptarget", and
            // the text and name "Questionnaire".
            _divDivQuestionaireAncbarQuestionnaireAnchorBar.Anchor = new MVCViewAnchor("BusinessLine.Tendering.ReplyAnalysisEdit.divDivQuestionaire_ancbarQuestionnaireAnchorBarSummaryAnchor");
            _divDivQuestionaireAncbarQuestionnaireAnchorBar.Anchor.Id = "SummaryAnchor";
            _divDivQuestionaireAncbarQuestionnaireAnchorBar.Anchor.CssClass = "AnchorLabel jumptarget";
            _divDivQuestionaireAncbarQuestionnaireAnchorBar.Anchor.Text = new StringValueWrapper("Questionnaire");
            _divDivQuestionaireAncbarQuestionnaireAnchorBar.Anchor.Name = new StringValueWrapper() { Value = "Questionnaire" };
            
            // Add the view element in the collection
            this.AddViewElementInstance("DivQuestionaireQuestionnaireAnchorBar", _divDivQuestionaireAncbarQuestionnaireAnchorBar);
         }
       }
       
       /// <summary>
       /// Builds an include that embeds the data-sheet controller's output, typed by that
       /// controller, its model and this page's model.
       /// </summary>
       public virtual void InitializeQuestionnaireElement()
       {
         if (_incQuestionnaire == null)
         {
            // Create _incQuestionnaire for the first time.
            _incQuestionnaire = new MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, ReplyAnalysisEditModel>("");
            _incQuestionnaire.Controller = this;
            _incQuestionnaire.Id = "incQuestionnaire";
            _incQuestionnaire.Name = "incQuestionnaire";
            _incQuestionnaire.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRowTdCell1;
            // RenderElementId names the element, "MainFormDataSheet", under which the included
            // content is rendered.
            _incQuestionnaire.RenderElementId = "MainFormDataSheet";
               // The model creator receives this.Model as it is when this initializer first runs.
               // A later call does not replace it, because of the null guard.
               _incQuestionnaire.ModelCreator = new ReplyAnalysisEditQuestionnaireModelCreator(this.Model);
            // Add the view element in the collection
            this.AddViewElementInstance("Questionnaire", _incQuestionnaire);
         }
       }
       
       /// <summary>
       /// Builds the button-line div, styled "FenlalioButtonLine", that holds the print button.
       /// </summary>
       public virtual void InitializeMainFormMainTableRow2Cell1ContentQuestionnaireContentRowCell1ButtonLine1Element()
       {
           if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRowTdCell1DivButtonLine1 == null)
            {
                // Create _frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRowTdCell1DivButtonLine1 for the first time.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRowTdCell1DivButtonLine1 = new MVCViewDiv();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRowTdCell1DivButtonLine1.Controller = this;
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRowTdCell1DivButtonLine1.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trQuestionnaireContentRow_tdCell1_divButtonLine1";
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRowTdCell1DivButtonLine1.CssClass = "FenlalioButtonLine";
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRowTdCell1DivButtonLine1.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRowTdCell1;
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRowTdCell1DivButtonLine1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The print button's initializer reads this div's field as its parent, so the div
                // must be stored before this call.
                this.InitializePrintQuestionnairePDFGenElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRowTdCell1DivButtonLine1.ChildElements.Add(_btnPrintQuestionnairePDFGen);

                // Add the view element in the collection
                this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentQuestionnaireContentRowCell1ButtonLine1", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRowTdCell1DivButtonLine1);
            }
       }
       
       /// <summary>
       /// Builds the "Print PDF" button. Its click trigger requests the questionnaire download.
       /// </summary>
       public virtual void InitializePrintQuestionnairePDFGenElement()
       {
         if (_btnPrintQuestionnairePDFGen == null)
         {
            // The one "Print PDF" wrapper is shared as title, help text and label, so all three
            // change together.
            StringValueWrapper helpTextAndTitleOfBtnPrintQuestionnairePDFGen = new StringValueWrapper("Print PDF");
            // Create _btnPrintQuestionnairePDFGen for the first time.
            _btnPrintQuestionnairePDFGen = new MVCViewButton("BusinessLine.Tendering.ReplyAnalysisEdit.btnPrintQuestionnairePDFGen");
            _btnPrintQuestionnairePDFGen.Controller = this;
            _btnPrintQuestionnairePDFGen.Id = "btnPrintQuestionnairePDFGen";
            _btnPrintQuestionnairePDFGen.Expand = false;
            _btnPrintQuestionnairePDFGen.SourceCode = null;
            _btnPrintQuestionnairePDFGen.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRowTdCell1DivButtonLine1;
            _btnPrintQuestionnairePDFGen.Visible = true;
            _btnPrintQuestionnairePDFGen.Title = helpTextAndTitleOfBtnPrintQuestionnairePDFGen; 
            _btnPrintQuestionnairePDFGen.HelpText = helpTextAndTitleOfBtnPrintQuestionnairePDFGen; 
            _btnPrintQuestionnairePDFGen.Text = helpTextAndTitleOfBtnPrintQuestionnairePDFGen; 
            // This branch runs only when the label is a format wrapper. It stores the format
            // arguments so they can be used in the page markup.
            if (_btnPrintQuestionnairePDFGen.Text is StringFormatValueWrapper)
            {
                List<object> values = new System.Collections.Generic.List<object>();
                StringFormatValueWrapper stringFormatWrapper = _btnPrintQuestionnairePDFGen.Text as StringFormatValueWrapper;
                // Each argument becomes an anonymous object with an empty Name and its Value, or
                // an empty string when it has none. For example, arguments "A" and a valueless one
                // give [{Name:"", Value:"A"}, {Name:"", Value:""}].
                foreach (IValueWrapper<String> strArg in stringFormatWrapper.Values)
                {
                    values.Add(new
                    {
                        Name = String.Empty,
                        Value = (strArg.HasValue ? strArg.Value : String.Empty)
                    });
                }
                // The list is serialized through the library's HTML-attribute JSON helper into the
                // attribute named by SentenceValuesAttributeName.
                _btnPrintQuestionnairePDFGen.Attributes[MVCViewElement.SentenceValuesAttributeName] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            // The trigger is a plain GET with UseAjax false, to
            // ReplyAnalysisEdit/DownloadQuestionnaire in this controller's area, with BlockForm
            // set.
            _btnPrintQuestionnairePDFGen.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "ReplyAnalysisEdit",
                ActionName = "DownloadQuestionnaire",
                UseAjax = false,
                BlockForm = true,
                Method = HttpVerbs.Get
            });
            // The button is passed with the service action key
            // "ReplyAnalysisEdit.DownloadQuestionnaire", matching its click action.
            this.GetServiceActionConfiguration(new List<string>()
            {
            "ReplyAnalysisEdit.DownloadQuestionnaire"
            }, _btnPrintQuestionnairePDFGen);

            // Add the view element in the collection
            this.AddViewElementInstance("PrintQuestionnairePDFGen", _btnPrintQuestionnairePDFGen);
         }
       }

       /// <summary>
       /// Builds the attachments row under the content table. A row holds its single cell in a
       /// Cells collection rather than in ChildElements.
       /// </summary>
       public virtual void InitializeMainFormMainTableRow2Cell1ContentAttachmentsContentRowElement()
       {
         if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRow == null)
         {
            // Create _frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRow for the first time.
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRow = new MVCViewTableRow();
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRow.Controller = this;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRow.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trAttachmentsContentRow";
            // The content table is read from its field and is not created here.
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRow.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContent;
               _frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRow.Cells = new MVCViewTableCellCollection();

            // The cell's initializer reads this row's field as its parent, so the row must be
            // stored before this call.
            this.InitializeMainFormMainTableRow2Cell1ContentAttachmentsContentRowCell1Element();
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRow.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRowTdCell1);

            // Add the view element in the collection
            this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentAttachmentsContentRow", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRow);
         }
       }

       /// <summary>
       /// Builds the attachments cell with three children in order: the attachments div,
       /// _fdsAttachmentsP3Gen, and _fdsFsReplyNotesP2Gen.
       /// </summary>
       public virtual void InitializeMainFormMainTableRow2Cell1ContentAttachmentsContentRowCell1Element()
       {
         if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRowTdCell1 == null)
         {
            // Create _frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRowTdCell1 for the first time.
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRowTdCell1 = new MVCViewTableCell();
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRowTdCell1.Controller = this;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRowTdCell1.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trAttachmentsContentRow_tdCell1";
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRowTdCell1.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRow;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            // Every child is added from its field right after its initializer runs. Adding before
            // the initializer would put the field's earlier value, possibly null, into the
            // collection.
            this.InitializeMainFormMainTableRow2Cell1ContentAttachmentsContentRowCell1DivAttachmentsElement();
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRowTdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRowTdCell1DivDivAttachments);

            this.InitializeAttachmentsP3GenElement();
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRowTdCell1.ChildElements.Add(_fdsAttachmentsP3Gen);

            this.InitializeFsReplyNotesP2GenElement();
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRowTdCell1.ChildElements.Add(_fdsFsReplyNotesP2Gen);
            
            // Add the view element in the collection
            this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentAttachmentsContentRowCell1", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRowTdCell1);
         }
        }
    }
}
