/*
 * Lazily builds part of the reply-analysis edit page's view-element tree: a supplier-evaluation
 * detail link, two breaklines, the third main-table row, and the toolbar inside that row with its
 * buttons and menu. Each Initialize method acts only while its backing field is null: it creates
 * the element with Controller, Id and ParentElement, wires children or click triggers, then
 * registers it by name through AddViewElementInstance. Parents assign their own field before
 * calling child initializers, because each child reads that field as its ParentElement. Calling
 * the row initializer therefore builds the chain row, cell, toolbar, then the toolbar's side
 * elements. Visibility is given as delegates, so it is worked out when read rather than at build
 * time.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.MvcBase;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

#pragma warning disable 0108, 0109, 1591, 0169, 0219

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReplyAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ReplyAnalysisEditModel>
    {        
        public virtual void InitializeSupplierEvaluation2LinkDetailElement()
        {
            // The null guard makes repeat calls no-ops, so the link is built and registered under
            // its name only once for as long as the field stays set.
            if (_lnkSupplierEvaluation2LinkDetail == null)
            {

					// One wrapper instance is shared by HelpText, Title and Text, so all three
					// show the same string.
					StringValueWrapper _SupplierEvaluation2LinkDetailHelpTitleValueWrapper = 
						 new StringValueWrapper("Detail");
	

                // ParentElement takes whatever _divReqNoResultsEditEvaluationSupplier holds at
                // this moment; if that div has not been built yet, the link's parent is null.
                // IsVisible uses object.Equals against true, so a null or false flag hides the
                // link, and the flag is re-read each time visibility is evaluated.
                _lnkSupplierEvaluation2LinkDetail = new MVCViewLink("BusinessLine.Tendering.ReplyAnalysisEdit.lnkSupplierEvaluation2LinkDetail")
                {
                    Controller = this,
						Id = "lnkSupplierEvaluation2LinkDetail",
						CssClass = "MarginLeft10px Underline Bold",
						IsVisible = new DelegateValueWrapper<bool?>(() => Equals(UserContext.CurrentUserContext.SessionResourceProvider.SupplierEvaluationIsActive, true)),
						ParentElement = _divReqNoResultsEditEvaluationSupplier,
						HelpText = _SupplierEvaluation2LinkDetailHelpTitleValueWrapper,
						Title = _SupplierEvaluation2LinkDetailHelpTitleValueWrapper,
						Text = _SupplierEvaluation2LinkDetailHelpTitleValueWrapper,
							OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };

					// This branch runs only when Text is a StringFormatValueWrapper. Each of its
					// Values becomes an entry with an empty Name, and a value that has none
					// becomes an empty string. For example, values "A" and an unset one serialize
					// as [{Name:"",Value:"A"},{Name:"",Value:""}] into the data-sentencevalues
					// attribute.
					if (_lnkSupplierEvaluation2LinkDetail.Text is StringFormatValueWrapper _lnkSupplierEvaluation2LinkDetailtextStringFormatValueWrapper) 
					{
				List<object> _lnkSupplierEvaluation2LinkDetailList = new List<object>();

						StringFormatValueWrapper _lnkSupplierEvaluation2LinkDetailtextStringFormatValueWrapperValue = 
							(_lnkSupplierEvaluation2LinkDetail.Text as StringFormatValueWrapper);

						foreach (IValueWrapper<string> _lnkSupplierEvaluation2LinkDetailstringFormatValueWrapperValueValues in _lnkSupplierEvaluation2LinkDetailtextStringFormatValueWrapperValue.Values)
						{
							_lnkSupplierEvaluation2LinkDetailList.Add(new
							{
								Name = string.Empty,
								Value = _lnkSupplierEvaluation2LinkDetailstringFormatValueWrapperValueValues.HasValue ? _lnkSupplierEvaluation2LinkDetailstringFormatValueWrapperValueValues.Value : String.Empty
							});
						}

						// JsonHelper.SerializeToHtmlAttribute turns the list into a string that
						// can be stored as an HTML attribute value.
						_lnkSupplierEvaluation2LinkDetail.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lnkSupplierEvaluation2LinkDetailList);
					}
							
					// A click issues an AJAX GET to ReplyAnalysisEdit/SupplierEvaluationDetail and
					// blocks the form. Both argument values are evaluated here, when the trigger
					// is built, so they reflect the model at initialization time and not at click
					// time.
					_lnkSupplierEvaluation2LinkDetail.OnClick.Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "ReplyAnalysisEdit",
						ActionName = "SupplierEvaluationDetail",
						UseAjax = true,
						BlockForm = true,
						Method = System.Web.Mvc.HttpVerbs.Get,
						Arguments = new MVCViewArgumentCollection(new []{ new MVCViewArgument
										{
											// The null-conditional chain yields a null identifier,
											// not an exception, when the current reply or its
											// value is missing.
											Name = "docUniqueIdentifier",
											Value = ((ReplyAnalysisEditModel)Model)?.CurrentReply?.Value?.UniqueIdentifier,
										} ,new MVCViewArgument
										{
											Name = "supplierCode",
											Value = Model.SupplierCompanyCode,
										} })});
			
					// The action key passed here names the same controller and action as the
					// trigger above, and the link is passed along with it.
					GetServiceActionConfiguration(new []{"ReplyAnalysisEdit.SupplierEvaluationDetail"}, _lnkSupplierEvaluation2LinkDetail);
                // Elements are registered under names without the type prefix, such as
                // "SupplierEvaluation2LinkDetail" for _lnkSupplierEvaluation2LinkDetail.
                AddViewElementInstance("SupplierEvaluation2LinkDetail", _lnkSupplierEvaluation2LinkDetail);
            }
        }
    

        public virtual void InitializeSupplierEvaluationP2GenBreak1Element()
        {
            if (_fdsSupplierEvaluationP2GenBrkBreak1 == null)
            {


                // Only the back-reference to _fdsSupplierEvaluationP2Gen is set. This method does
                // not add the breakline to that fieldset's children.
                _fdsSupplierEvaluationP2GenBrkBreak1 = new MVCViewBreakline(null)
                {
                    Controller = this,
						Id = "fdsSupplierEvaluationP2Gen_brkBreak1",
						ParentElement = _fdsSupplierEvaluationP2Gen,
                };

                AddViewElementInstance("SupplierEvaluationP2GenBreak1", _fdsSupplierEvaluationP2GenBrkBreak1);
            }
        }
    

        public virtual void InitializeSupplierEvaluationP2GenBreak2Element()
        {
            if (_fdsSupplierEvaluationP2GenBrkBreak2 == null)
            {


                _fdsSupplierEvaluationP2GenBrkBreak2 = new MVCViewBreakline(null)
                {
                    Controller = this,
						Id = "fdsSupplierEvaluationP2Gen_brkBreak2",
						ParentElement = _fdsSupplierEvaluationP2Gen,
                };

                AddViewElementInstance("SupplierEvaluationP2GenBreak2", _fdsSupplierEvaluationP2GenBrkBreak2);
            }
        }
    

        public virtual void InitializeMainFormMainTableRow3Element()
        {
            if (_frmMainFormTblMainTableTrRow3 == null)
            {


                // The row field is assigned before the cell initializer runs, so the cell's
                // ParentElement refers to this row and not to null.
                _frmMainFormTblMainTableTrRow3 = new MVCViewTableRow(null)
                {
                    Controller = this,
						Id = "frmMainForm_tblMainTable_trRow3",
						ParentElement = _frmMainFormTblMainTable,
                };

					// A fresh collection replaces any existing Cells, so the row ends up holding
					// exactly the one cell added below.
					_frmMainFormTblMainTableTrRow3.Cells = new MVCViewTableCellCollection();

						InitializeMainFormMainTableRow3Cell1Element();
						_frmMainFormTblMainTableTrRow3.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1);

                AddViewElementInstance("MainFormMainTableRow3", _frmMainFormTblMainTableTrRow3);
            }
        }
    

        public virtual void InitializeMainFormMainTableRow3Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1 == null)
            {


                _frmMainFormTblMainTableTrRow3TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
						Id = "frmMainForm_tblMainTable_trRow3_tdCell1",
						ParentElement = _frmMainFormTblMainTableTrRow3,
                };

						// The cell likewise gets a new child collection with the toolbar as its
						// only child, and the cell field is already set when the toolbar reads it
						// as its parent.
						_frmMainFormTblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

						InitializeToolBarPlaceHolderElement();
						_frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(_tbToolBarPlaceHolder);

                AddViewElementInstance("MainFormMainTableRow3Cell1", _frmMainFormTblMainTableTrRow3TdCell1);
            }
        }
    

        public virtual void InitializeToolBarPlaceHolderElement()
        {
            if (_tbToolBarPlaceHolder == null)
            {


                // DefaultSelected and Selected are read from _tbToolBar once, here, so _tbToolBar
                // must already be non-null or this initializer throws. TranslatedTextFunction
                // ignores folderName and wraps folderLabel unchanged.
                _tbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this,
						Id = "tbToolBarPlaceHolder",
						CssClass = "ToolBarPlaceHolder",
						ParentElement = _frmMainFormTblMainTableTrRow3TdCell1,
						DefaultSelected = _tbToolBar.DefaultSelected,
						Selected = _tbToolBar.Selected,
						ReleaseName = "BusinessLine",
						TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); },
                };

					// The left side holds the back link. The right side holds, in the order of the
					// Add calls, the counter-proposal button, the options menu and the close
					// button.
					_tbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();

						InitializeToolBarPlaceHolderBackElement();
						_tbToolBarPlaceHolder.LeftElements.Add(_tbToolBarPlaceHolderLnkBack);
					_tbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();

						InitializeToolBarPlaceHolderCreateCounterProposalElement();
						_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnCreateCounterProposal);
						InitializeToolBarPlaceHolderOptionsContextMenuElement();
						_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderCmOptionsContextMenu);
						InitializeToolBarPlaceHolderClosePopUpElement();
						_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnClosePopUp);

                // The hook runs after every side element is in place and before registration, so
                // it sees the complete toolbar.
                OnPageToolBarInitialize(_tbToolBarPlaceHolder);

                AddViewElementInstance("ToolBarPlaceHolder", _tbToolBarPlaceHolder);
            }
        }
    

        public virtual void InitializeToolBarPlaceHolderCreateCounterProposalElement()
        {
            if (_tbToolBarPlaceHolderBtnCreateCounterProposal == null)
            {
					
					StringValueWrapper _ToolBarPlaceHolderCreateCounterProposalHelpTitleValueWrapper = 
						 new StringValueWrapper("Create Counter Proposal");

                // The button shows only when the model's counter-proposal flag equals true. A null
                // or false value hides it, and the flag is checked on each read.
                _tbToolBarPlaceHolderBtnCreateCounterProposal = new MVCViewButton("BusinessLine.Tendering.ReplyAnalysisEdit.btnCreateCounterProposal")
                {
                    Controller = this,
						Id = "tbToolBarPlaceHolder_btnCreateCounterProposal",
						CssClass = "btn btn-secondary btn-sm",
						IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.IsCreateCounterProposalActionAvailable.Value, true)),
						ParentElement = _tbToolBarPlaceHolder,
						HelpText = _ToolBarPlaceHolderCreateCounterProposalHelpTitleValueWrapper,
						Text = _ToolBarPlaceHolderCreateCounterProposalHelpTitleValueWrapper,
                };

					// This is the same sentence-values step as for the detail link; it runs only
					// if Text is a StringFormatValueWrapper.
					if (_tbToolBarPlaceHolderBtnCreateCounterProposal.Text is StringFormatValueWrapper _tbToolBarPlaceHolderBtnCreateCounterProposaltextStringFormatValueWrapper) 
					{
				List<object> _tbToolBarPlaceHolderBtnCreateCounterProposalList = new List<object>();

						StringFormatValueWrapper _tbToolBarPlaceHolderBtnCreateCounterProposaltextStringFormatValueWrapperValue = 
							(_tbToolBarPlaceHolderBtnCreateCounterProposal.Text as StringFormatValueWrapper);

						foreach (IValueWrapper<string> _tbToolBarPlaceHolderBtnCreateCounterProposalstringFormatValueWrapperValueValues in _tbToolBarPlaceHolderBtnCreateCounterProposaltextStringFormatValueWrapperValue.Values)
						{
							_tbToolBarPlaceHolderBtnCreateCounterProposalList.Add(new
							{
								Name = string.Empty,
								Value = _tbToolBarPlaceHolderBtnCreateCounterProposalstringFormatValueWrapperValueValues.HasValue ? _tbToolBarPlaceHolderBtnCreateCounterProposalstringFormatValueWrapperValueValues.Value : String.Empty
							});
						}

						_tbToolBarPlaceHolderBtnCreateCounterProposal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tbToolBarPlaceHolderBtnCreateCounterProposalList);
					}
							
					// BypassFormSubmit is false, so the click posts the form by AJAX to this
					// controller's CreateCounterProposal action and blocks the form meanwhile.
					// Area and controller come from the AreaName and ControllerName properties
					// rather than from literals.
					_tbToolBarPlaceHolderBtnCreateCounterProposal.OnClick.Add(new MVCViewElementPostBackTrigger()
					{
						AreaName = AreaName,
						ControllerName = ControllerName,
						BypassFormSubmit = false,
						ActionName = "CreateCounterProposal",
						UseAjax = true,
						BlockForm = true
					});
				
					// The action key names the CreateCounterProposal action that the post-back
					// trigger above calls.
					GetServiceActionConfiguration(new []{"ReplyAnalysisEdit.CreateCounterProposal"}, _tbToolBarPlaceHolderBtnCreateCounterProposal);
                AddViewElementInstance("ToolBarPlaceHolderCreateCounterProposal", _tbToolBarPlaceHolderBtnCreateCounterProposal);
            }
        }
    

        public virtual void InitializeToolBarPlaceHolderOptionsContextMenuElement()
        {
            if (_tbToolBarPlaceHolderCmOptionsContextMenu == null)
            {


                // The context menu is created with no items, and only its Id and parent are set
                // here.
                _tbToolBarPlaceHolderCmOptionsContextMenu = new MVCViewContextMenu(null)
                {
                    Controller = this,
						Id = "tbToolBarPlaceHolder_cmOptionsContextMenu",
						ParentElement = _tbToolBarPlaceHolder,
                };

                AddViewElementInstance("ToolBarPlaceHolderOptionsContextMenu", _tbToolBarPlaceHolderCmOptionsContextMenu);
            }
        }
    

        public virtual void InitializeToolBarPlaceHolderClosePopUpElement()
        {
            if (_tbToolBarPlaceHolderBtnClosePopUp == null)
            {
					
					StringValueWrapper _ToolBarPlaceHolderClosePopUpHelpTitleValueWrapper = 
						 new StringValueWrapper("Close");

                // The button shows when the model marks the view as a popup or when
                // IsSupportController is true. Because || short-circuits, IsSupportController is
                // read only when the popup flag is false.
                _tbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.ReplyAnalysisEdit.tbToolBar_btnClosePopUp")
                {
                    Controller = this,
						Id = "tbToolBarPlaceHolder_btnClosePopUp",
						IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
						ParentElement = _tbToolBarPlaceHolder,
						HelpText = _ToolBarPlaceHolderClosePopUpHelpTitleValueWrapper,
						Text = _ToolBarPlaceHolderClosePopUpHelpTitleValueWrapper,
                };

					// This is the same sentence-values step again; with the plain "Close" wrapper
					// assigned above, the branch is skipped unless that wrapper is a
					// StringFormatValueWrapper.
					if (_tbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper _tbToolBarPlaceHolderBtnClosePopUptextStringFormatValueWrapper) 
					{
				List<object> _tbToolBarPlaceHolderBtnClosePopUpList = new List<object>();

						StringFormatValueWrapper _tbToolBarPlaceHolderBtnClosePopUptextStringFormatValueWrapperValue = 
							(_tbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper);

						foreach (IValueWrapper<string> _tbToolBarPlaceHolderBtnClosePopUpstringFormatValueWrapperValueValues in _tbToolBarPlaceHolderBtnClosePopUptextStringFormatValueWrapperValue.Values)
						{
							_tbToolBarPlaceHolderBtnClosePopUpList.Add(new
							{
								Name = string.Empty,
								Value = _tbToolBarPlaceHolderBtnClosePopUpstringFormatValueWrapperValueValues.HasValue ? _tbToolBarPlaceHolderBtnClosePopUpstringFormatValueWrapperValueValues.Value : String.Empty
							});
						}

						_tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tbToolBarPlaceHolderBtnClosePopUpList);
					}
							
					// The click calls the client-side JavaScript function CloseModalSupportView
					// and sends no request to the server.
					_tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
					{
						MethodName = "CloseModalSupportView"
					});
				// Registration comes last, after the trigger is attached, so the element is
				// registered with its click handler already in place.
				AddViewElementInstance("ToolBarPlaceHolderClosePopUp", _tbToolBarPlaceHolderBtnClosePopUp);
            }
        }
    }
    
}
