/*
 * Builds, once per controller instance, a hidden modal dialog that asks the user to confirm
 * closing the award before the final report is sent, together with the content inside it. The
 * dialog holds one table, one row, one cell, two div wrappers and one message span in each div.
 * Each Initialize method returns at once if its backing field is already set; otherwise it creates
 * the element, links it to the already built parent field, calls its children's initializers and
 * adds their fields to its own collection. Calling InitializeFinalReportNotSendElement therefore
 * builds the whole tree top-down and registers every element through AddViewElementInstance.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Resources;
    using Fenlalio.CommonLibrary.Common;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.DocumentsManager.MetaModels;
    using System.Web;
    using Fenlalio.CommonLibrary.Helpers.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Enums;
    using Newtonsoft.Json;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using StringValueWrapper = Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper;
    using Fenlalio.CommonLibrary.Common.Model;
    using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts;

    /// <summary>
    /// Auto-generated abstract implementation of <c>AlneDex.BLTemplate.Mvc.Tendering.Controllers.AwardEditController</c>
    /// </summary>
    /// <remarks>
    /// <para>DO NOT extend this class!</para>
    /// <para>Proceed to inherit directly from <c>AlneDex.BLTemplate.Mvc.Tendering.Controllers.AwardEditController</c></para>
    /// </remarks>
	public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
        /// <summary>
        /// Auto-generated implementation to initialize the <c>_mdboxFinalReportNotSend</c> element
        /// </summary>
        public virtual void InitializeFinalReportNotSendElement()
        {
            // The null guard makes repeated calls cheap and keeps the dialog from being registered
            // twice; a field already assigned by an override or an earlier call is kept as it is.
            if (this._mdboxFinalReportNotSend == null)
            {
                // The first argument is a resource key, while DialogTitle carries the literal
                // heading text. AddActionsAreaCloseBtn is false, so the actions area holds only
                // the two elements added below. AutoOpen, EscClose and ModalClose are all false,
                // so the dialog does not open on render and the Escape key does not close it. The
                // height and width are passed as 250 and 650.
                this._mdboxFinalReportNotSend = new MVCViewModalDialog("BusinessLine.Tendering.AwardEdit.mdboxFinalReportNotSend")
                {
                    Controller = this,
                	Id = "mdboxFinalReportNotSend",
                    CssClass = "FenlalioModalDialogBox",
                    HelpText = new StringValueWrapper(""),
                    Title = new StringValueWrapper(""),
                    DialogTitle = new StringValueWrapper("Confirm not sending final report"),
                    AddTitle = BooleanValueWrapper.TRUE,
                    AddTitleCloseButton = BooleanValueWrapper.TRUE,
                    AddActionsArea = BooleanValueWrapper.TRUE,
                    AddActionsAreaCloseBtn = BooleanValueWrapper.FALSE,
                    AutoOpen = BooleanValueWrapper.FALSE,
                    ScrollBar = BooleanValueWrapper.FALSE,
                    EscClose = BooleanValueWrapper.FALSE,
                    ModalClose = BooleanValueWrapper.FALSE,
                    DialogHeight = new IntValueWrapper(250),
                    DialogWidth = new IntValueWrapper(650),
                };

                // Each child initializer must run before its Add call, because Add reads the child
                // field that the initializer assigns; reversing them would add a null entry. The
                // Add order puts the cancel link first and the close button second.
                this._mdboxFinalReportNotSend.ActionsAreaElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCancelCloseFinalReportNotSendElement();
                this._mdboxFinalReportNotSend.ActionsAreaElements.Add(this._lnkCancelCloseFinalReportNotSend);
                this.InitializeCloseFinalReportNotSendElement();
                this._mdboxFinalReportNotSend.ActionsAreaElements.Add(this._btnCloseFinalReportNotSend);

                // The dialog body has exactly one child: the content table. Its initializer runs
                // only after _mdboxFinalReportNotSend is assigned, so the table's ParentElement is
                // not null.
                this._mdboxFinalReportNotSend.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeFinalReportNotSendmodalContentTableElement();
                this._mdboxFinalReportNotSend.ChildElements.Add(this._mdboxFinalReportNotSendTblmodalContentTable);

                // Inline display:none keeps the dialog markup hidden in the rendered page until
                // the dialog is opened.
                this._mdboxFinalReportNotSend.Attributes["Style"] = "display:none";
                // The ViewData key matches the dialog Id, so a view can fetch it under that name.
                // The registry key passed to AddViewElementInstance is the shorter
                // "FinalReportNotSend".
                this.ViewData["mdboxFinalReportNotSend"] = this._mdboxFinalReportNotSend;
                AddViewElementInstance("FinalReportNotSend", this._mdboxFinalReportNotSend);
			}
        }
        
        /// <summary>
        /// Auto-generated implementation to initialize the <c>_mdboxFinalReportNotSendTblmodalContentTable</c> element
        /// </summary>
        public virtual void InitializeFinalReportNotSendmodalContentTableElement()
        {
            // Like every initializer below, this one assumes its parent field already exists.
            // Called on its own before InitializeFinalReportNotSendElement, it would build the
            // table with a null ParentElement, and the null guard would then keep that unlinked
            // table.
            if (this._mdboxFinalReportNotSendTblmodalContentTable == null)
            {
                // The (string)null cast selects the constructor overload that takes a string, so
                // the table gets no resource key. The Id is formed as the dialog Id, an underscore
                // and "tblmodalContentTable".
                this._mdboxFinalReportNotSendTblmodalContentTable = new MVCViewTable((string)null)
                {
                    Controller = this,
                	Id = "mdboxFinalReportNotSend_tblmodalContentTable",
                    ParentElement = this._mdboxFinalReportNotSend,
                };

                // The table has a single row, created and linked here.
                this._mdboxFinalReportNotSendTblmodalContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeFinalReportNotSendmodalContentTablerow1Element();
                this._mdboxFinalReportNotSendTblmodalContentTable.ChildElements.Add(this._mdboxFinalReportNotSendTblmodalContentTableTrrow1);

                // The table is registered under "FinalReportNotSendmodalContentTable", a key that
                // differs from its Id.
                AddViewElementInstance("FinalReportNotSendmodalContentTable", this._mdboxFinalReportNotSendTblmodalContentTable);
			}
        }
        
        /// <summary>
        /// Auto-generated implementation to initialize the <c>_mdboxFinalReportNotSendTblmodalContentTableTrrow1</c> element
        /// </summary>
        public virtual void InitializeFinalReportNotSendmodalContentTablerow1Element()
        {
            if (this._mdboxFinalReportNotSendTblmodalContentTableTrrow1 == null)
            {
                // The row Id extends the table Id with "_trrow1", following the same parent-prefix
                // scheme used for the cell and the divs.
                this._mdboxFinalReportNotSendTblmodalContentTableTrrow1 = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                	Id = "mdboxFinalReportNotSend_tblmodalContentTable_trrow1",
                    ParentElement = this._mdboxFinalReportNotSendTblmodalContentTable,
                };

                // Rows keep their children in a Cells collection of type
                // MVCViewTableCellCollection, not in ChildElements. The row has one cell.
                this._mdboxFinalReportNotSendTblmodalContentTableTrrow1.Cells = new MVCViewTableCellCollection();
                this.InitializeFinalReportNotSendmodalContentTablerow1cell1Element();
                this._mdboxFinalReportNotSendTblmodalContentTableTrrow1.Cells.Add(this._mdboxFinalReportNotSendTblmodalContentTableTrrow1Tdcell1);

                AddViewElementInstance("FinalReportNotSendmodalContentTablerow1", this._mdboxFinalReportNotSendTblmodalContentTableTrrow1);
			}
        }
        
        /// <summary>
        /// Auto-generated implementation to initialize the <c>_mdboxFinalReportNotSendTblmodalContentTableTrrow1Tdcell1</c> element
        /// </summary>
        public virtual void InitializeFinalReportNotSendmodalContentTablerow1cell1Element()
        {
            if (this._mdboxFinalReportNotSendTblmodalContentTableTrrow1Tdcell1 == null)
            {
                // The cell carries the bWarning CSS class, which styles both messages inside it.
                this._mdboxFinalReportNotSendTblmodalContentTableTrrow1Tdcell1 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                	Id = "mdboxFinalReportNotSend_tblmodalContentTable_trrow1_tdcell1",
                    CssClass = "bWarning",
                    ParentElement = this._mdboxFinalReportNotSendTblmodalContentTableTrrow1,
                };

                // The two divs are added in order, so the "not sent yet" statement renders above
                // the question about closing the award.
                this._mdboxFinalReportNotSendTblmodalContentTableTrrow1Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeFinalReportNotSendmodalContentTablerow1cell1Warning1Element();
                this._mdboxFinalReportNotSendTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(this._mdboxFinalReportNotSendTblmodalContentTableTrrow1Tdcell1DivWarning1);
                this.InitializeFinalReportNotSendmodalContentTablerow1cell1Warning2Element();
                this._mdboxFinalReportNotSendTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(this._mdboxFinalReportNotSendTblmodalContentTableTrrow1Tdcell1DivWarning2);

                AddViewElementInstance("FinalReportNotSendmodalContentTablerow1cell1", this._mdboxFinalReportNotSendTblmodalContentTableTrrow1Tdcell1);
			}
        }
        
        /// <summary>
        /// Auto-generated implementation to initialize the <c>_mdboxFinalReportNotSendTblmodalContentTableTrrow1Tdcell1DivWarning1</c> element
        /// </summary>
        public virtual void InitializeFinalReportNotSendmodalContentTablerow1cell1Warning1Element()
        {
            if (this._mdboxFinalReportNotSendTblmodalContentTableTrrow1Tdcell1DivWarning1 == null)
            {
                // This div wraps the first message and uses the cell as its parent.
                this._mdboxFinalReportNotSendTblmodalContentTableTrrow1Tdcell1DivWarning1 = new MVCViewDiv((string)null)
                {
                    Controller = this,
                	Id = "mdboxFinalReportNotSend_tblmodalContentTable_trrow1_tdcell1_divWarning1",
                    ParentElement = this._mdboxFinalReportNotSendTblmodalContentTableTrrow1Tdcell1,
                };

                // The style goes through AddAttributes, keyed by StringValueWrapper, rather than
                // through the Attributes dictionary used for the dialog. The 30px top padding
                // comes on top of the 30px height and pushes the first message down from the top
                // of the cell.
                this._mdboxFinalReportNotSendTblmodalContentTableTrrow1Tdcell1DivWarning1.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow: auto; height: 30px; width:100%; position: relative; padding-top:30px;");
                // The first div holds one child, the warning span.
                this._mdboxFinalReportNotSendTblmodalContentTableTrrow1Tdcell1DivWarning1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeBefore2ndConfirmWarningMessageElement();
                this._mdboxFinalReportNotSendTblmodalContentTableTrrow1Tdcell1DivWarning1.ChildElements.Add(this._spnBefore2ndConfirmWarningMessage);

                AddViewElementInstance("FinalReportNotSendmodalContentTablerow1cell1Warning1", this._mdboxFinalReportNotSendTblmodalContentTableTrrow1Tdcell1DivWarning1);
			}
        }

        /// <summary>
        /// Auto-generated implementation to initialize the <c>_spnBefore2ndConfirmWarningMessage</c> element
        /// </summary>
        public virtual void InitializeBefore2ndConfirmWarningMessageElement()
        {
            if (this._spnBefore2ndConfirmWarningMessage == null)
            {
                // HelpText, Title and Text all carry the same English sentence. The first
                // constructor argument is the span's resource key.
                this._spnBefore2ndConfirmWarningMessage = new MVCViewSpan("BusinessLine.Tendering.AwardEdit.spnBefore2ndConfirmWarningMessage")
                {
                    Controller = this,
                	Id = "spnBefore2ndConfirmWarningMessage",
                	CssClass = "bMessage",
                	ParentElement = this._mdboxFinalReportNotSendTblmodalContentTableTrrow1Tdcell1DivWarning1,
                	HelpText = new StringValueWrapper("You have not sent the final report yet."),
                	Title = new StringValueWrapper("You have not sent the final report yet."),
                	Text = new StringValueWrapper("You have not sent the final report yet."),
                };
                // This branch runs only when Text is a StringFormatValueWrapper. It exposes the
                // format arguments to the page as a data-sentencevalues attribute.
                if (this._spnBefore2ndConfirmWarningMessage.Text is StringFormatValueWrapper)
                {
                	var oTranslationFormat = new List<object>();
                    var sformatValuewrapper = this._spnBefore2ndConfirmWarningMessage.Text as StringFormatValueWrapper;
                    // Each format value becomes an object with an empty key and its value. A value
                    // without HasValue is written as an empty string, so two values where only the
                    // first is set give two entries, the second with an empty value.
                    foreach (var elem in sformatValuewrapper.Values)
                    {
                        oTranslationFormat.Add(new { key = string.Empty, value = elem.HasValue ? elem.Value : string.Empty });
                    }
                    // The list is serialized through JsonHelper.SerializeToHtmlAttribute so it can
                    // be embedded in the attribute.
                    this._spnBefore2ndConfirmWarningMessage.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(oTranslationFormat);
                }

                // The span is registered under "Before2ndConfirmWarningMessage", a key that
                // differs from its Id "spnBefore2ndConfirmWarningMessage".
                AddViewElementInstance("Before2ndConfirmWarningMessage", this._spnBefore2ndConfirmWarningMessage);
			}
        }

        /// <summary>
        /// Auto-generated implementation to initialize the <c>_mdboxFinalReportNotSendTblmodalContentTableTrrow1Tdcell1DivWarning2</c> element
        /// </summary>
        public virtual void InitializeFinalReportNotSendmodalContentTablerow1cell1Warning2Element()
        {
            if (this._mdboxFinalReportNotSendTblmodalContentTableTrrow1Tdcell1DivWarning2 == null)
            {
                // This div wraps the second message and sits beside the first one under the same
                // cell.
                this._mdboxFinalReportNotSendTblmodalContentTableTrrow1Tdcell1DivWarning2 = new MVCViewDiv((string)null)
                {
                    Controller = this,
                	Id = "mdboxFinalReportNotSend_tblmodalContentTable_trrow1_tdcell1_divWarning2",
                    ParentElement = this._mdboxFinalReportNotSendTblmodalContentTableTrrow1Tdcell1,
                };

                // This div has a fixed 100px height and no top padding, so it gives the question
                // more room than the first div gives its statement.
                this._mdboxFinalReportNotSendTblmodalContentTableTrrow1Tdcell1DivWarning2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow: auto; height: 100px; width:100%; position: relative");
                this._mdboxFinalReportNotSendTblmodalContentTableTrrow1Tdcell1DivWarning2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The second div holds one child, the question span.
                this.InitializeProceedConfirmAwardSpanElement();
                this._mdboxFinalReportNotSendTblmodalContentTableTrrow1Tdcell1DivWarning2.ChildElements.Add(this._spnProceedConfirmAwardSpan);

                AddViewElementInstance("FinalReportNotSendmodalContentTablerow1cell1Warning2", this._mdboxFinalReportNotSendTblmodalContentTableTrrow1Tdcell1DivWarning2);
			}
        }

        /// <summary>
        /// Auto-generated implementation to initialize the <c>_spnProceedConfirmAwardSpan</c> element
        /// </summary>
        public virtual void InitializeProceedConfirmAwardSpanElement()
        {
            if (this._spnProceedConfirmAwardSpan == null)
            {
                // The span shows the question asking whether to close the award before the Final
                // Report is sent. Its text, title and help text are identical, and it uses the
                // same bMessage class as the first span.
                this._spnProceedConfirmAwardSpan = new MVCViewSpan("BusinessLine.Tendering.AwardEdit.spnProceedConfirmAwardSpan")
                {
                    Controller = this,
                	Id = "spnProceedConfirmAwardSpan",
                	CssClass = "bMessage",
                	ParentElement = this._mdboxFinalReportNotSendTblmodalContentTableTrrow1Tdcell1DivWarning2,
                	HelpText = new StringValueWrapper("Do you want to close the award before sending the Final Report?"),
                	Title = new StringValueWrapper("Do you want to close the award before sending the Final Report?"),
                	Text = new StringValueWrapper("Do you want to close the award before sending the Final Report?"),
                };
                // This applies the same format-argument handling as the first span: when Text is a
                // StringFormatValueWrapper, its values become key/value entries in
                // data-sentencevalues, with empty strings for unset values.
                if (this._spnProceedConfirmAwardSpan.Text is StringFormatValueWrapper)
                {
                	var oTranslationFormat = new List<object>();
                    var sformatValuewrapper = this._spnProceedConfirmAwardSpan.Text as StringFormatValueWrapper;
                    foreach (var elem in sformatValuewrapper.Values)
                    {
                        oTranslationFormat.Add(new { key = string.Empty, value = elem.HasValue ? elem.Value : string.Empty });
                    }
                    this._spnProceedConfirmAwardSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(oTranslationFormat);
                }

                // The span is registered last, after the rest of its branch of the tree has been
                // built by the calls above it.
                AddViewElementInstance("ProceedConfirmAwardSpan", this._spnProceedConfirmAwardSpan);
			}
        }
    }
}
