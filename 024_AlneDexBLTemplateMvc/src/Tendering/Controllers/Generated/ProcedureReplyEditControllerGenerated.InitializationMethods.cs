/*
 * Builds, on demand, the tree of view elements for the procedure reply edit page. One branch is a
 * placeholder div holding a countdown to the reply due date. The other is the main form, whose
 * table leads down through a row and a cell to a toolbar of navigation and action buttons. Each
 * initializer creates its element only while its backing field is null, sets controller, Id,
 * parent and child collection, then calls each child's initializer and adds that child's field to
 * its own collection, so calls cascade downward. Every element is registered by name through
 * AddViewElementInstance, and the top-level div and form are also published in ViewData under
 * their Ids.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    
    
    public abstract partial class ProcedureReplyEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditModel>
    {
        
        #region Initialization Methods
        /// <summary>
        /// Top-level container for the countdown. The null guard makes repeat calls no-ops, and
        /// because the countdown field is read right after its initializer returns, a countdown
        /// created earlier is reused rather than replaced.
        /// </summary>
        public virtual void InitializePostItDivGeneralPlaceHolderDivElement()
        {
			if(this._divPostItDivGeneralPlaceHolderDiv == null)
			{
				_divPostItDivGeneralPlaceHolderDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv((string)null);
                _divPostItDivGeneralPlaceHolderDiv.Controller = this;
                _divPostItDivGeneralPlaceHolderDiv.Id = "divGeneralPlaceHolderDiv";
                _divPostItDivGeneralPlaceHolderDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The div field is already assigned at this point, which the countdown needs
                // because it copies this field into its ParentElement; if the countdown
                // initializer ran on its own first, that parent would stay null and its own null
                // guard would keep it so.
                InitializePostItDivGeneralPlaceHolderDivCountdownElement();
                _divPostItDivGeneralPlaceHolderDiv.ChildElements.Add(_divPostItDivGeneralPlaceHolderDivCtdCountdown);
                // The ViewData key equals the element Id, while the name passed to
                // AddViewElementInstance below is a separate key without the "div" prefix.
                this.ViewData["divGeneralPlaceHolderDiv"] = _divPostItDivGeneralPlaceHolderDiv;
                this.AddViewElementInstance("PostItDivGeneralPlaceHolderDiv", _divPostItDivGeneralPlaceHolderDiv);
			}
        }
        /// <summary>
        /// Creates the countdown shown inside the placeholder div, binding its value, visibility
        /// and unit labels to the model and to translated texts.
        /// </summary>
        public virtual void InitializePostItDivGeneralPlaceHolderDivCountdownElement()
        {
			if(this._divPostItDivGeneralPlaceHolderDivCtdCountdown == null)
			{
				_divPostItDivGeneralPlaceHolderDivCtdCountdown = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewCountdown((string)null);
                _divPostItDivGeneralPlaceHolderDivCtdCountdown.Controller = this;
                _divPostItDivGeneralPlaceHolderDivCtdCountdown.Id = "divGeneralPlaceHolderDiv_ctdCountdown";
                // A delegate, so the due date is read from the model each time it is evaluated,
                // not fixed when the element is built.
                _divPostItDivGeneralPlaceHolderDivCtdCountdown.ValueNode = () => base.Model.ReplyDueDate;
                // Visible only when neither flag is true: with IsRequestSuspended false and
                // IsRequestCanceled false both comparisons hold and the countdown shows, while
                // either flag being true hides it. Because this is wrapped in a delegate, flag
                // values at evaluation time count.
                _divPostItDivGeneralPlaceHolderDivCtdCountdown.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => true != base.Model.IsRequestSuspended.Value && true != base.Model.IsRequestCanceled.Value);
                _divPostItDivGeneralPlaceHolderDivCtdCountdown.ParentElement = _divPostItDivGeneralPlaceHolderDiv;
                // Unlike ValueNode, the time zone code is assigned once here, so a later change to
                // the model's value is not picked up by this element.
                _divPostItDivGeneralPlaceHolderDivCtdCountdown.TimeZoneCode = base.Model.ContractNoticeTimeZoneCode;
                // Each unit label is looked up by a screen code in Form scope with a plain-text
                // default. The four wrappers differ only in code and default; for example, minutes
                // fall back to "mins" and seconds to "secs".
                _divPostItDivGeneralPlaceHolderDivCtdCountdown.DaysText = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownDaysText",
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Form,
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("days")
                };
                _divPostItDivGeneralPlaceHolderDivCtdCountdown.HoursText = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownHoursText",
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Form,
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("hours")
                };
                _divPostItDivGeneralPlaceHolderDivCtdCountdown.MinutesText = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownMinutesText",
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Form,
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("mins")
                };
                _divPostItDivGeneralPlaceHolderDivCtdCountdown.SecondsText = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownSecondsText",
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Form,
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("secs")
                };
                // Atualizar o ID do HTML para que o Ajax funcione sem complicar o desenvolvimento do lado do cliente
                if (base.Model.ReplyDueDate != null && base.Model.ReplyDueDate.IsEnabled)
                {
                    // Runs only when the due date exists and is enabled. The node is named with
                    // the countdown's own Id, so the model node and the element share
                    // "divGeneralPlaceHolderDiv_ctdCountdown", and renaming one without the other
                    // breaks the match.
                    var elementNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.ReplyDueDate);
                    elementNodeId.Name = "divGeneralPlaceHolderDiv_ctdCountdown";
                    base.Model.ReplyDueDate.NodeId = elementNodeId;
                }
                this.AddViewElementInstance("PostItDivGeneralPlaceHolderDivCountdown", _divPostItDivGeneralPlaceHolderDivCtdCountdown);
			}
        }
        /// <summary>
        /// Root of the form branch; within the form, table, row, cell and toolbar chain it is the
        /// only element that gets no ParentElement here.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
			if(this._frmMainForm == null)
			{
				_frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm((string)null);
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Inicializando elementos filhos
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                // Publicando o componente para acesso do ViewData
                this.ViewData["frmMainForm"] = _frmMainForm;
                this.AddViewElementInstance("MainForm", _frmMainForm);
			}
        }
        /// <summary>
        /// Componente correspondente a uma Tabela HTML
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
			if(this._frmMainFormTblMainTable == null)
			{
				// Ids join each ancestor's Id, an underscore and the element's short name, for
				// example "frmMainForm" plus "_tblMainTable"; the toolbar script further down
				// hard-codes an Id built this way.
				_frmMainFormTblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable((string)null);
                _frmMainFormTblMainTable.Controller = this;
                _frmMainFormTblMainTable.Id = "frmMainForm_tblMainTable";
                _frmMainFormTblMainTable.CssClass = "FormContainer";
                _frmMainFormTblMainTable.ParentElement = _frmMainForm;
                _frmMainFormTblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Inicializando elementos filhos
                InitializeMainFormMainTableRow1Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow1);
                // Rows are appended in call order, so the ongoing-import row sits between Row1 and
                // Row2. Its field lacks the frmMainForm prefix, unlike the numbered rows.
                InitializeRowOngoingImportElement();
                _frmMainFormTblMainTable.ChildElements.Add(_trRowOngoingImport);
                InitializeMainFormMainTableRow2Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2);
                InitializeMainFormMainTableRow4Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow4);
                this.AddViewElementInstance("MainFormMainTable", _frmMainFormTblMainTable);
			}
        }
        public virtual void InitializeMainFormMainTableRow1Element()
        {
			if(this._frmMainFormTblMainTableTrRow1 == null)
			{
				_frmMainFormTblMainTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null);
                _frmMainFormTblMainTableTrRow1.Controller = this;
                _frmMainFormTblMainTableTrRow1.Id = "frmMainForm_tblMainTable_trRow1";
                _frmMainFormTblMainTableTrRow1.ParentElement = _frmMainFormTblMainTable;
                // A row keeps its cells in a dedicated Cells collection rather than ChildElements,
                // so the cell below is added there.
                _frmMainFormTblMainTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Inicializando celulas da linha
                InitializeMainFormMainTableRow1Cell1Element();
                _frmMainFormTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdCell1);
                this.AddViewElementInstance("MainFormMainTableRow1", _frmMainFormTblMainTableTrRow1);
			}
        }
        public virtual void InitializeMainFormMainTableRow1Cell1Element()
        {
			if(this._frmMainFormTblMainTableTrRow1TdCell1 == null)
			{
				// The single cell of Row1 only hosts the toolbar.
				_frmMainFormTblMainTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null);
                _frmMainFormTblMainTableTrRow1TdCell1.Controller = this;
                _frmMainFormTblMainTableTrRow1TdCell1.Id = "frmMainForm_tblMainTable_trRow1_tdCell1";
                _frmMainFormTblMainTableTrRow1TdCell1.ParentElement = _frmMainFormTblMainTableTrRow1;
                _frmMainFormTblMainTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Inicializando elementos filhos
                InitializeMainFormMainTableRow1Cell1ToolBarElement();
                _frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
                this.AddViewElementInstance("MainFormMainTableRow1Cell1", _frmMainFormTblMainTableTrRow1TdCell1);
			}
        }
        /// <summary>
        /// Barra de ferramentas para executar uma ação, como editar, criar, ou submeter uma resposta
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarElement()
        {
			if(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null)
			{
				// The toolbar is typed by ToolBarEnum, which drives DefaultSelected and Selected
				// below.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum>("");
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Controller = this;
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar";
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.ParentElement = _frmMainFormTblMainTableTrRow1TdCell1;
                // DefaultSelected is fixed to DorviFenButton, while Selected is a delegate that
                // calls GetToolBarSelectedItem each time it is evaluated, so the selected item can
                // differ from the default.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected = ToolBarEnum.DorviFenButton;
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected = () => GetToolBarSelectedItem();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.ReleaseName = "BusinessLine";
                // Returns the folder label unchanged and ignores folderName: for ("x", "Reply")
                // the text is "Reply", with no translator lookup involved.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.TranslatedTextFunction = (folderName, folderLabel) => { return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel); };
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                // Inicializando os os LeftElements
                InitializeMainFormMainTableRow1Cell1ToolBarBackElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
                // When the browser history holds a single entry, there is no earlier page, so the
                // back link is hidden on the client. The selector repeats the toolbar Id followed
                // by "_lnkBack", so changing either Id leaves this script pointing at nothing.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Instructions.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewLiteralElement((string)null) { Content = "<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack').hide(); </script>" });
                // Fifteen right-side elements are added in this fixed order, from the
                // unlock-questionnaire button to the close-popup button; reordering these calls
                // reorders the collection.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                // Inicializando os os RightElements
                InitializeUnlockQuestionnaireElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnUnlockQuestionnaire);
                InitializeCreateExternalReplyElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnCreateExternalReply);
                InitializeCreateCounterReplyElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnCreateCounterReply);
                InitializeEditReplyElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnEditReply);
                InitializeSignAllElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnSignAll);
                InitializeEncryptSubmitElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnEncryptSubmit);
                InitializeSubmitReplyElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnSubmitReply);
                InitializeUpdateButtonElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnUpdateButton);
                InitializeSubmitCounterProposalElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnSubmitCounterProposal);
                InitializeSimulateEvaluationElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnSimulateEvaluation);
                InitializeCopyReplyElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnCopyReply);
                InitializeOptionsContextMenuElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_cmOptionsContextMenu);
                InitializePreviousStepButtonElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnPreviousStepButton);
                InitializeDorviFenButtonElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnDorviFenButton);
                InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
                // The hook runs after all left, right and instruction elements are in place and
                // before registration, so an override sees the complete toolbar and can still
                // change it before it is published.
                this.OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
                this.AddViewElementInstance("MainFormMainTableRow1Cell1ToolBar", _frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
			}
        }
        #endregion
    }
}
