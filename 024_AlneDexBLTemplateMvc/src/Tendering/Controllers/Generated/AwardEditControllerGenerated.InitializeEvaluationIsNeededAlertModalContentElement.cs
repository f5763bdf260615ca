/*
 * Builds the server-side view element objects for two dialogs on the award edit page, one element
 * at a time and only when needed: the text span and Ok button of an evaluation alert, and the
 * preliminary-document modal with its nested table, row, cell and warning block. Each Initialize
 * method runs only while its backing field is null. It creates the element with this controller,
 * an Id, CSS and a parent, adds children by calling their Initialize methods first, then registers
 * the element through AddViewElementInstance. Calling the modal's method therefore builds its
 * whole subtree top-down, and each child's ParentElement reads the field its parent assigned just
 * before.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.Routing;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Workflows;
	using ViewActionTrigger = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewActionBaseTrigger;
	
	public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
	{
        #region _spnEvaluationIsNeededAlertModalContent

        /// <summary>
        /// Creates and registers the alert text span; a second call finds the field set and does
        /// nothing, so the span is never registered twice.
        /// </summary>
        public virtual void InitializeEvaluationIsNeededAlertModalContentElement()
        {
            if (_spnEvaluationIsNeededAlertModalContent == null)
            { 
                // ParentElement reads the content cell field as it stands now, so the cell's
                // Initialize method must have run first or the span gets a null parent.
                this._spnEvaluationIsNeededAlertModalContent = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
                {
                    Controller = this
                    ,
                    Id = "spnEvaluationIsNeededAlertModalContent"
                    ,
                    CssClass = "bMessage"
                    ,
                    ParentElement = _mdboxEvaluationIsNeededAlertModalTblmodalContentTableTrrow1Tdcell1
                };
                // The sentence-values attribute is written only when Text holds a
                // StringFormatValueWrapper; Text is not assigned in the initializer above, so
                // whether this branch runs depends on what the span leaves in Text after
                // construction.
                if(_spnEvaluationIsNeededAlertModalContent.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var stringValueWrapper = _spnEvaluationIsNeededAlertModalContent.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var valueWrapper in stringValueWrapper.Values)
                    {
                        // One entry per wrapper, in the order of Values, always with an empty
                        // type; a wrapper without a value yields an empty string, so two wrappers,
                        // the second empty, give [{type:"", value:first}, {type:"", value:""}].
                        sentenceValues.Add(new
                        {
                            type = string.Empty,
                            value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }
                    // Assigns through the indexer, unlike the button below, which checks
                    // ContainsKey before choosing between overwrite and Add.
                    _spnEvaluationIsNeededAlertModalContent.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Registered under the element name without the spn prefix, the same naming the
                // other registrations in this class use.
                this.AddViewElementInstance("EvaluationIsNeededAlertModalContent", this._spnEvaluationIsNeededAlertModalContent);
            }
        }
        #endregion

        #region _btnCloseEvaluationIsNeededAlertModal

        /// <summary>
        /// Creates the Ok button of the evaluation alert, wires its click to a server action and
        /// registers it; later calls do nothing once the field is set.
        /// </summary>
        public virtual void InitializeCloseEvaluationIsNeededAlertModalElement()
        {
            if (_btnCloseEvaluationIsNeededAlertModal == null)
            { 
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show "Ok" and anything that changes this object changes all three.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper valueWrapperClose = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Ok");
                this._btnCloseEvaluationIsNeededAlertModal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(@"BusinessLine.Tendering.AwardEdit.btnCloseEvaluationIsNeededAlertModal")
                {
                    Controller = this
                    ,
                    Id = "btnCloseEvaluationIsNeededAlertModal"
                    ,
                    CssClass = "btn btn-sm btn-main "
                    ,
                    ParentElement = _mdboxEvaluationIsNeededAlertModal
                    ,
                    HelpText = valueWrapperClose
                    ,
                    Title = valueWrapperClose
                    ,
                    Text = valueWrapperClose
                };
                // Text was just set to a StringValueWrapper, so this block runs only if that
                // object is also a StringFormatValueWrapper.
                if(_btnCloseEvaluationIsNeededAlertModal.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var stringValueWrapper = _btnCloseEvaluationIsNeededAlertModal.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var valueWrapper in stringValueWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            type = string.Empty,
                            value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }
                    // Checking the key first means Add is never called for a key that already
                    // exists; an existing entry is overwritten instead.
                    if(_btnCloseEvaluationIsNeededAlertModal.Attributes.ContainsKey("data-sentencevalues"))
                        _btnCloseEvaluationIsNeededAlertModal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    else
                        _btnCloseEvaluationIsNeededAlertModal.Attributes.Add("data-sentencevalues", Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues));
                }

                // Clicking the button posts an ajax request to the ContinueConfirmAward action of
                // the AwardEdit controller in this area and blocks the form while it runs.
                this._btnCloseEvaluationIsNeededAlertModal.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME
                    , 
				    ControllerName = "AwardEdit"
                    , 
				    ActionName = "ContinueConfirmAward"
                    ,
                    UseAjax = true
                    ,
                    BlockForm = true
                    ,
                    Method = HttpVerbs.Post
                });
                // Called after the click trigger is attached and before registration, with the
                // button and a one-item list naming the same AwardEdit.ContinueConfirmAward action
                // that the trigger posts to.
                this.GetServiceActionConfiguration(new List<string>() { "AwardEdit.ContinueConfirmAward" }, this._btnCloseEvaluationIsNeededAlertModal);
                this.AddViewElementInstance("CloseEvaluationIsNeededAlertModal", this._btnCloseEvaluationIsNeededAlertModal);
            }
        }
        #endregion

        #region _mdboxPreliminaryDocumentNotSend
        /// <summary>
        /// Builds the preliminary-document modal and, through the chained Initialize calls, every
        /// element inside it, then hides it, puts it in ViewData and registers it.
        /// </summary>
        public virtual void InitializePreliminaryDocumentNotSendElement()
        { 
            if(this._mdboxPreliminaryDocumentNotSend == null)
            {
				// An empty-text wrapper is shared by HelpText and Title; the visible heading comes
				// from DialogTitle instead.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper valueWrapperMdbox = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The dialog is 650 wide and 310 high, with a title bar close button and an
                // actions area but no built-in actions-area close button. It does not open by
                // itself, and it sets EscClose and ModalClose to false.
                this._mdboxPreliminaryDocumentNotSend = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog("BusinessLine.Tendering.AwardEdit.mdboxPreliminaryDocumentNotSend")
                {
                    Controller = this
                    , 
				    Id = "mdboxPreliminaryDocumentNotSend"
                    , 
				    CssClass = "FenlalioModalDialogBox"
                    , 
				    HelpText = valueWrapperMdbox
                    , 
				    Title = valueWrapperMdbox
                    , 
                    DialogTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Confirm not sending document")
                    , 
				    AddTitle = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE
                    , 
				    AddTitleCloseButton = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE
                    , 
				    AddActionsArea = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE
                    , 
				    AddActionsAreaCloseBtn = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE
                    , 
				    AutoOpen = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE
                    , 
				    ScrollBar = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE
                    , 
				    EscClose = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE
                    , 
				    ModalClose = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE
                    , 
				    DialogHeight = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(310)
                    , 
				    DialogWidth = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(650)
            
                };
            
                // The actions collection is created fresh before its children are added, so their
                // order here, cancel link then close button, is the order they are held in.
                _mdboxPreliminaryDocumentNotSend.ActionsAreaElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    // Each child is initialized before it is added so the field is non-null; if it
                    // was built earlier, its Initialize call is skipped and the existing instance
                    // is added.
                    InitializeCancelClosePreliminaryDocumentNotSendElement();
                _mdboxPreliminaryDocumentNotSend.ActionsAreaElements.Add(_lnkCancelClosePreliminaryDocumentNotSend);
                    InitializeClosePreliminaryDocumentNotSendElement();
                _mdboxPreliminaryDocumentNotSend.ActionsAreaElements.Add(_btnClosePreliminaryDocumentNotSend);
                // The body gets a single child, the content table, whose ParentElement reads this
                // modal's field, already assigned above.
                _mdboxPreliminaryDocumentNotSend.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    InitializePreliminaryDocumentNotSendmodalContentTableElement();
                _mdboxPreliminaryDocumentNotSend.ChildElements.Add(_mdboxPreliminaryDocumentNotSendTblmodalContentTable);
                // The inline style keeps the dialog hidden in the rendered page until something on
                // the client shows it.
                _mdboxPreliminaryDocumentNotSend.Attributes["Style"] = "display:none";
                // Unlike the alert span and button above, this modal is also stored in ViewData
                // under its Id, alongside the registered instance.
                this.ViewData["mdboxPreliminaryDocumentNotSend"] = this._mdboxPreliminaryDocumentNotSend;
                this.AddViewElementInstance("PreliminaryDocumentNotSend", this._mdboxPreliminaryDocumentNotSend);
            }
        }
        #region _mdboxPreliminaryDocumentNotSendTblmodalContentTable
        /// <summary>
        /// Creates the modal's content table with one row child; it must be called from the modal's
        /// initializer, or its ParentElement is null.
        /// </summary>
        public virtual void InitializePreliminaryDocumentNotSendmodalContentTableElement()
        {
            if(this._mdboxPreliminaryDocumentNotSendTblmodalContentTable== null)
            {
                // ParentElement is the modal field, which is assigned before this method runs when
                // it is called from the modal's initializer.
                this._mdboxPreliminaryDocumentNotSendTblmodalContentTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this
                    ,
				    Id = "mdboxPreliminaryDocumentNotSend_tblmodalContentTable"
                    ,
                    ParentElement = this._mdboxPreliminaryDocumentNotSend
                };
                // The row is built and added before the table registers itself, so the table is
                // complete when it is registered.
                _mdboxPreliminaryDocumentNotSendTblmodalContentTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    InitializePreliminaryDocumentNotSendmodalContentTablerow1Element();
                _mdboxPreliminaryDocumentNotSendTblmodalContentTable.ChildElements.Add(_mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1);

                        this.AddViewElementInstance("PreliminaryDocumentNotSendmodalContentTable", this._mdboxPreliminaryDocumentNotSendTblmodalContentTable);
            }
        }
        #endregion
        #region _mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1
        /// <summary>
        /// Creates the table's single row and fills its cell collection; its parent is the table
        /// field set in the table's initializer.
        /// </summary>
        public virtual void InitializePreliminaryDocumentNotSendmodalContentTablerow1Element()
        {
            if(this._mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1== null)
            {
                this._mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this
                    ,
				    Id = "mdboxPreliminaryDocumentNotSend_tblmodalContentTable_trrow1"
                    ,
                    ParentElement = this._mdboxPreliminaryDocumentNotSendTblmodalContentTable
                };
                // Rows hold their children in a Cells collection rather than ChildElements, and it
                // is created fresh before the one cell is added.
                _mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                    InitializePreliminaryDocumentNotSendmodalContentTablerow1cell1Element();
                _mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1.Cells.Add(_mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1);
                 this.AddViewElementInstance("PreliminaryDocumentNotSendmodalContentTablerow1", this._mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1);
            }
        }
        #endregion
        #region _mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1
        /// <summary>
        /// Creates the row's one cell, styled bWarning, holding three warning blocks followed by
        /// the agree-terms element, in that order.
        /// </summary>
        public virtual void InitializePreliminaryDocumentNotSendmodalContentTablerow1cell1Element()
        {
            if(this._mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1== null)
            {
                // Its parent is the row field, which the row's initializer assigns before calling
                // this method.
                this._mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this
                    ,
				    Id = "mdboxPreliminaryDocumentNotSend_tblmodalContentTable_trrow1_tdcell1"
                    ,
				    CssClass = "bWarning"
                    ,
                    ParentElement = this._mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1
                };
                // Children are added in call order: warning 0, 1, 2, then the agree-terms div, and
                // that order is how they are held in the cell.
                _mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    InitializePreliminaryDocumentNotSendmodalContentTablerow1cell1Warning0Element();
                _mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning0);
                    InitializePreliminaryDocumentNotSendmodalContentTablerow1cell1Warning1Element();
                _mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning1);
                    InitializePreliminaryDocumentNotSendmodalContentTablerow1cell1Warning2Element();
                _mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning2);
                    // The agree-terms div is built by its own Initialize method and added last,
                    // after the three warning blocks.
                    InitializeAgreeTermsElement();
                _mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_divAgreeTerms);
                 this.AddViewElementInstance("PreliminaryDocumentNotSendmodalContentTablerow1cell1", this._mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1);
            }
        }
        #endregion
        #region _mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1Warning0
        /// <summary>
        /// Creates the first warning block, a div holding the confirm messages, the award value
        /// currency box and two line breaks.
        /// </summary>
        public virtual void InitializePreliminaryDocumentNotSendmodalContentTablerow1cell1Warning0Element()
        {
            if(this._mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning0== null)
            {
                this._mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                    Controller = this
                    ,
				    Id = "mdboxPreliminaryDocumentNotSend_tblmodalContentTable_trrow1_tdcell1_divWarning0"
                    ,
                    ParentElement = this._mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1
                };
                // Unlike the modal's Attributes entry, this style is set through AddAttributes,
                // keyed and valued by string wrappers. It fixes the height at 60px with overflow
                // auto and a 30px top padding, so content taller than that scrolls inside the
                // block.
                _mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning0.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("overflow: auto; height: 60px; width:100%; position: relative; padding-top:30px;");
                // The six children are added in this order: warning message, line break, value
                // message, total value currency box, line break, total value extended message. The
                // breaks are what put the three messages on separate lines.
                _mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning0.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    InitializeBeforeConfirmWarningMessageElement();
                _mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning0.ChildElements.Add(_spnBeforeConfirmWarningMessage);
                    InitializePreliminaryDocumentNotSendmodalContentTablerow1cell1Warning0BreaklineValueElement();
                _mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning0.ChildElements.Add(_mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning0BrkBreaklineValue);
                    InitializeBeforeConfirmValueMessageElement();
                _mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning0.ChildElements.Add(_spnBeforeConfirmValueMessage);
                    // The currency box sits between the value message and the second line break,
                    // so it follows the value message on the same line.
                    InitializeTotalAwardValueCurrencyBoxMessageElement();
                _mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning0.ChildElements.Add(_cbxTotalAwardValueCurrencyBoxMessage);
                    InitializePreliminaryDocumentNotSendmodalContentTablerow1cell1Warning0BreaklineTotalValueExtendedElement();
                _mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning0.ChildElements.Add(_mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning0BrkBreaklineTotalValueExtended);
                    InitializeBeforeConfirmTotalValueExtendedMessageElement();
                _mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning0.ChildElements.Add(_spnBeforeConfirmTotalValueExtendedMessage);
                 // Registered last, once all six children are in place.
                 this.AddViewElementInstance("PreliminaryDocumentNotSendmodalContentTablerow1cell1Warning0", this._mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning0);
            }
        }
        #endregion
        #endregion
    }
}
#pragma warning restore 1591
