/*
 * Builds part of the evaluation matrix management page's element tree on demand: a back link and
 * the middle row of the main table, down through its form table to the search widget. Each
 * Initialize method does its work only while its backing field is null. It creates the element
 * with this controller, an Id and the parent's field as ParentElement, then calls the child
 * initializers and adds the fields they filled. Parents are assigned before their child
 * initializers run, so a child's ParentElement points at the new parent. The form table
 * initializer sets the order of the middle row's content.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Serializable;
using Fenlalio.CommonLibrary.Services.Contracts.Data;
using Fenlalio.CommonLibrary.Services.Contracts.Data.Filtering;
using Fenlalio.CommonLibrary.Services.Messaging;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Services.Utilities;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.ComplexViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ServiceCommunication;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Groups.Console;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.EvaluationManagement.Services.Contracts.UserSupervised;
using AlneDex.EvaluationManagement.Services.Contracts.UserSupervised.AdopterNeeds;
using AlneDex.EvaluationManagement.Services.Contracts.UserSupervised.Alternative;
using AlneDex.EvaluationManagement.Services.Contracts.UserSupervised.EvaluationMatrix;
using AlneDex.EvaluationManagement.Mvc.Models;
using AlneDex.EvaluationManagement.Mvc.Controllers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Extensions;
using AlneDex.Services.Marketplace.Contracts.UserSupervised;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    /// <summary>
    /// Evaluation Matrix Management Abstract Generated MVC controller
    /// </summary>	
    public abstract partial class EvaluationMatrixManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationMatrixManagementModel>
    {
		#region UI elements

                        // Method encpsulating the initialization of the element
				        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
						{
				            // The null guard turns later calls into no-ops, so the link, its
				            // attributes and its click trigger are built once per controller
				            // instance.
				            if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
				            {
				                // One wrapper serves as both HelpText and Title, while Text gets
				                // its own StringBuilderValueWrapper holding a separate "Back"
				                // value.
				                StringValueWrapper lnkBackLabelWrapper = new StringValueWrapper(@"Back");
				                // OpenInNewWindow is a delegate that returns false on every
				                // evaluation, so the link keeps to the current window.
				                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink(@"EvaluationManagement.Evaluation.EvaluationMatrixManagement.nullBrowser")
						        {
						            Controller = this,
									Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                                    CssClass = @"LinkBack",
									ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
									HelpText = lnkBackLabelWrapper,
									Title = lnkBackLabelWrapper,
									Text = new StringBuilderValueWrapper()
                                            { Values = new CustomList<IValueWrapper<string>>(new StringValueWrapper("Back")) },
									OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false; }),
						        };
						        // This has to be done manually because the the previous initialization does not use TextNamePairs and therefore the sentence code cannot be resolved
						        if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
						        {
						            // Builds one {Code, Text} entry per format value, each with an
						            // empty Code; a value without HasValue gives empty Text, so
						            // values "Back" and a missing one yield
						            // [{Code:"",Text:"Back"},{Code:"",Text:""}].
						            var sentenceParams = new List<object>();
						            var formatText = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
						            foreach(var value in formatText.Values)
						            {
						                sentenceParams.Add(new {Code = string.Empty, Text = value.HasValue ? value.Value : string.Empty});
						            }
						            // The entries are serialized for an HTML attribute and stored
						            // under data-sentencevalues on the link.
						            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParams);
						        }
						        // Referer is a lambda, so Model.PreviousContextUrl is read each
						        // time the trigger invokes it, not when the link is built; adding
						        // it inside the guard keeps a single trigger.
						        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger { Controller = this, Referer = () => Model.PreviousContextUrl });
				            }
					    }
                        // Method encpsulating the initialization of the element
                        public virtual void InitializeMainTableRowMiddleElement()
                        {
                            // Guard so the middle row and its cell are created and attached only
                            // once.
                            if (_tblMainTableTrRowMiddle == null)
                            {
                                _tblMainTableTrRowMiddle = new MVCViewTableRow()
                                {
                                    Controller = this,
                                    Id = @"tblMainTable_trRowMiddle",
                                    ParentElement = _tblMainTable,
                                };
                                // The Cells collection must exist before the child cell is added
                                // below.
                                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                                // Runs after _tblMainTableTrRowMiddle is assigned so the new
                                // cell's ParentElement is this row rather than null.
                                InitializeMainTableRowMiddleCell1Element();
                                // Adds the field that the call above filled; if that field were
                                // still null, null would be added.
                                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
                            }
						}
                            // Method encpsulating the initialization of the element
                            public virtual void InitializeMainTableRowMiddleCell1Element()
                            {
                                // Guard so the cell and its form child are built once.
                                if (_tblMainTableTrRowMiddleTdCell1 == null)
                                {
                                    _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell()
                                    {
                                        Controller = this,
                                        Id = @"tblMainTable_trRowMiddle_tdCell1",
                                        ParentElement = _tblMainTableTrRowMiddle,
                                    };
                                    // ChildElements is created before the form table is
                                    // initialized and added into it.
                                    _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                    // The form initializer reads _tblMainTableTrRowMiddleTdCell1
                                    // as its parent, so this call must follow the assignment
                                    // above.
                                    InitializeMainTableRowMiddleCell1FormElement();
                                    _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
                                }
                            }
                                    // Method encpsulating the initialization of the element
                                   	public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
									{
                                       // Guard so the widget row is built once and its single cell
                                       // is added only on that first call.
                                       if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
                                       {
                                           _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow()
                                            {
                                                Controller = this,
											    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
											    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
											};
										    // The row holds exactly one cell, added after its
										    // initializer runs.
										    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
										    // Runs after the row field is set so the cell's
										    // ParentElement refers to this row.
										    InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                                            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
                                        }
									}
										// Method encpsulating the initialization of the element
										public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
										{
											// Guard so the cell and its search widget child are
											// built once.
											if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
											{
												_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell()
												{
													Controller = this,
													Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
													CssClass = @"SingleTD",
													ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow,
												};
												// Child collection first, then the search widget
												// initializer, then the add of the field it set.
												_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
												InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
												_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
											}
										}
											
											// Method encpsulating the initialization of the element
											public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
											{
                                               // Guard so the widget is built and wired once; the
                                               // BottomSectionFields and TopSectionFields adds
                                               // below would otherwise repeat on each call.
                                               if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
                                               {
												   // Empty text shared as HelpText and Title; Title is
												   // replaced further down, while HelpText keeps this
												   // empty wrapper.
												   StringValueWrapper widgetTextWrapper = new StringValueWrapper(@"");										
                                                   // IsVisible is a delegate over
                                                   // Model.CustomSearchMode, so the widget shows only
                                                   // while that flag is false, checked each time
                                                   // visibility is evaluated.
                                                   _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget(@"EvaluationManagement.Evaluation.EvaluationMatrixManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
												   {
												        Controller = this,
													    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
														IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value),
													    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
														HelpText = widgetTextWrapper,
														Title = widgetTextWrapper,
												   };
												   
												   
												   // These calls fill the fields that the assignments
												   // below read (_txtAllWords2Search, _btnGoButton,
												   // _lnkAdvancedSearch and others), so they must stay
												   // before them.
												   InitializeAllWords2SearchElement();
												   InitializeAllWords2SearchAdvancedElement();
												   InitializeNameElement();
												   InitializeGoButtonElement();
												   InitializeSearchButtonElement();
												   InitializeCollapseFieldsElement();
												   InitializeAdvancedSearchElement();
												   // Title, bottom-section and top-section sentence
												   // codes share the widget's dotted key prefix; the
												   // bottom-section code equals the constructor
												   // argument.
												   _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "EvaluationManagement.Evaluation.EvaluationMatrixManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
												   _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "EvaluationManagement.Evaluation.EvaluationMatrixManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
												   _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "EvaluationManagement.Evaluation.EvaluationMatrixManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
												   // Replaces the empty Title wrapper set in the
												   // initializer with the visible heading text.
												   _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper(@"Search for Evaluation Matrix");
												   
										           // Simple search pairs the all-words text field with
										           // the Go button; advanced search uses the separate
										           // Search button below.
										           _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
												   _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
												   // The advanced-search toggle and collapse links are
												   // the link fields set by the initializers called
												   // above.
												   _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
												   _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
												   _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
												   _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper(@"And also have these fields:");
												   // The name field is the only field added to the
												   // bottom section, headed by the "And also have these
												   // fields:" title.
												   _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
												   _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper(@"Find items that have...");
												   // The top section holds only the advanced all-words
												   // field, separate from the simple-search field.
												   _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
											   }
											}

		#endregion

		// Method encpsulating the initialization of the element
		public virtual void InitializeMainTableRowMiddleCell1FormElement()
		{
           // Guard so the form table and its six child rows are built and added once.
           if(_tblMainTableTrRowMiddleTdCell1TblForm == null)
           {
               _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable()
                {
                    Controller = this,
				    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm",
			        CssClass = @"Form",
				    ParentElement = _tblMainTableTrRowMiddleTdCell1,
		        };
		        // Children are added in call order: widget row, separator, title row,
		        // search-friendly text, grid row, second separator.
		        _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		        // Runs after the form table field is set so the widget row's ParentElement is this
		        // table.
		        InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                InitializeMainTableRowMiddleCell1FormTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                // The grid row comes after the title row and search-friendly text and before the
                // closing separator.
                InitializeMainTableRowMiddleCell1FormGridRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
           }
		}
	}
}
