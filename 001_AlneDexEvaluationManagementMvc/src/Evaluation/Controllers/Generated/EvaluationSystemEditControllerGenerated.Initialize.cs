/*
 * Builds, once per controller instance, the view elements for one part of the evaluation-system
 * edit screen: an Add Rule button that opens a modal dialog, a Remove Selected button that posts
 * the chosen grid rows by Ajax, and a Print Templates step with its fieldset, table, first row and
 * first cell. Each Initialize method checks its backing field for null, creates the element, sets
 * its parent and triggers, then calls its children's Initialize methods and adds the results to
 * its ChildElements. The tree is built top-down, and repeated calls reuse the existing instances.
 * A child copies its parent's field into ParentElement when it is created, so the parent must
 * already be assigned by then.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common.Classes;
	using Fenlalio.CommonLibrary.Common.Classes.Interfaces;
	using Fenlalio.CommonLibrary.Common.Classes.Sorters;
	using Fenlalio.CommonLibrary.Common.RequestModels;
	using Fenlalio.CommonLibrary.Common.Services.Contracts;
	using Fenlalio.CommonLibrary.Common.Services.Contracts.Messages;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
	using Fenlalio.CommonLibrary.MvcLib.Urls;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Helpers.CrudHistory;
	using Fenlalio.CommonLibrary.MvcLib.Helpers.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers.Functions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers.Messages;
	using Fenlalio.CommonLibrary.MvcLib.Helpers.Pagination;
	using Fenlalio.CommonLibrary.MvcLib.Helpers.TreeManipulation;
	using Fenlalio.CommonLibrary.MvcLib.HtmlRenderers;
	using Fenlalio.CommonLibrary.MvcLib.LookupItems;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Tooltips;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.ColumnDefinition;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.HtmlHelperExtensions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Writer;
	using Fenlalio.ReferenceData.Mvc.Utils;
	using Fenlalio.Translator.Services.Contracts.Core;
	using Fenlalio.Translator.Services.Contracts.DataContracts;
	using AlneDex.EvaluationManagement.Services.Contracts;
	using AlneDex.EvaluationManagement.Services.Contracts.DataContracts;
	using AlneDex.EvaluationManagement.Services.Contracts.Messages;
	using AlneDex.EvaluationManagement.Services.Contracts.Services;
	using AlneDex.Mvc.Marketplace.Office.Models;
	using AlneDex.Mvc.Marketplace.Office.Utils;
	using AlneDex.ReferenceData.Mvc.Client;
	using AlneDex.Services.Marketplace.Contracts.DataContracts;
	using Fenlalio.CommonLibrary.MvcLib.RequestModels;
	using AlneDex.EvaluationManagement.Mvc.Evaluation;
	using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
	using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
	using SentenceValueItem = Fenlalio.CommonLibrary.MvcLib.Models.EntityItem<string, string>;

	public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<EvaluationSystemEditModel>
	{
		#region Initialize
		/// <summary>
		/// Method responsible for Initializing AddRuleGen.
		/// </summary>
		public virtual void InitializeAddRuleGenElement()
		{
			// The null check makes the build run once. A second call leaves the existing button
			// and its click triggers untouched, so the modal trigger is never added twice.
			if (_btnAddRuleGen == null)
			{
				#region Initialize 'AddRuleGen'

				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same "Add Rule" string.
				var wrapTextAddRuleGen = new StringValueWrapper("Add Rule");
				// ParentElement reads the button-line cell field at this moment. If that cell has
				// not been initialized yet, the button's parent stays null.
				this._btnAddRuleGen = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemEdit.btnAddRuleGen")
				{
					Controller = this,
					Id = "btnAddRuleGen",
					ParentElement = this._fdsRulesP2GenTblContentTrRow3TdCell1DivButtonLine,
					HelpText = wrapTextAddRuleGen,
					Title = wrapTextAddRuleGen,
					Text = wrapTextAddRuleGen
				};
				//for generated backside if we have format, either way its a string
				if (_btnAddRuleGen.Text is StringFormatValueWrapper)
				{
					// The branch collects each format argument of the text into a list. It runs
					// only when Text holds a StringFormatValueWrapper.
					var sentenceListUnblocked1059 = new List<object>();

					var fSentenceValues1059 = (_btnAddRuleGen.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> sentenceValue in fSentenceValues1059.Values)
					{
						// Each item gets an empty key. An argument without a value becomes an
						// empty string rather than being dropped, so the list keeps one entry per
						// argument, in the same positions.
						sentenceListUnblocked1059.Add(new SentenceValueItem("", sentenceValue.HasValue ? sentenceValue.Value : string.Empty));
					}
					// The list is serialized with the helper meant for HTML attributes and stored
					// as the button's data-sentencevalues attribute.
					_btnAddRuleGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceListUnblocked1059);
				}

				// The OnClick collection is fetched once and the trigger is appended to it. The
				// braces below only scope the trigger's local variable.
				var onAddRuleGenClick = _btnAddRuleGen.OnClick;
				{
					#region Initialize 'AddRuleGen' 'Open New Modal Support View'
					// The trigger opens a 500 by 300 dialog with the id EditTieBreakingRuleModal.
					// The dialog loads the Create action of EditTieBreakingRuleSupport in this
					// controller's area.
					var goAddRuleGenClick = new MVCViewElementOpenNewModalSupportViewTrigger();
					goAddRuleGenClick.ModalDialogId = "EditTieBreakingRuleModal";
					goAddRuleGenClick.DialogHeight = 300;
					goAddRuleGenClick.DialogWidth = 500;
					goAddRuleGenClick.IframeScrollBar = true;
					goAddRuleGenClick.ScrollBar = false;
					// The escape-close, modal-close and title flags are passed to the trigger
					// exactly as written here.
					goAddRuleGenClick.EscClose = false;
					goAddRuleGenClick.ModalClose = true;
					goAddRuleGenClick.ShowTitle = true;
					goAddRuleGenClick.AreaName = AREA_NAME;
					goAddRuleGenClick.ControllerName = "EditTieBreakingRuleSupport";
					goAddRuleGenClick.ActionName = "Create";
					onAddRuleGenClick.Add(goAddRuleGenClick);
					#endregion
				}

				#endregion
			}
		}

		/// <summary>
		/// Method responsible for Initializing RemoveSelected4Gen.
		/// </summary>
		public virtual void InitializeRemoveSelected4GenElement()
		{
			// Same once-only guard as the Add Rule button, so the Remove Selected button and its
			// trigger are built a single time.
			if (_btnRemoveSelected4Gen == null)
			{
				#region Initialize 'RemoveSelected4Gen'

				var wrapTextRemoveSelected4Gen = new StringValueWrapper("Remove Selected");
				this._btnRemoveSelected4Gen = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemEdit.btnRemoveSelected4Gen")
				{
					Controller = this,
					Id = "btnRemoveSelected4Gen",
					ParentElement = this._fdsRulesP2GenTblContentTrRow3TdCell1DivButtonLine,
					HelpText = wrapTextRemoveSelected4Gen,
					Title = wrapTextRemoveSelected4Gen,
					Text = wrapTextRemoveSelected4Gen
				};
				//for generated backside if we have format, either way its a string
				if (_btnRemoveSelected4Gen.Text is StringFormatValueWrapper)
				{
					var sentenceListUnblocked1060 = new List<object>();

					var fSentenceValues1060 = (_btnRemoveSelected4Gen.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> sentenceValue in fSentenceValues1060.Values)
					{
						sentenceListUnblocked1060.Add(new SentenceValueItem("", sentenceValue.HasValue ? sentenceValue.Value : string.Empty));
					}
					_btnRemoveSelected4Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceListUnblocked1060);
				}

				var onRemoveSelected4GenClick = _btnRemoveSelected4Gen.OnClick;
				{
					#region Initialize 'RemoveSelected4Gen' 'Call Action'
					// The click posts by Ajax to RemoveSelectedRules on EvaluationSystemEdit in
					// the same area. BlockForm is true, so the form is blocked while the request
					// runs.
					var gotoRemoveSelected4GenClick = new MVCViewElementCallActionTrigger
					{
						AreaName = AREA_NAME,
						ControllerName = @"EvaluationSystemEdit",
						ActionName = @"RemoveSelectedRules",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Post
					};
					// The request carries a single argument, grdGridRulesSelection. Its value is
					// the selection of the grid whose id comes from GetId("grdGridRules").
					gotoRemoveSelected4GenClick.Arguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument
						{
							// MultiSelection is true, so several selected rules can be sent in one
							// request.
							Name = "grdGridRulesSelection",
							Value = new MVCViewSelectionArgumentValue
							{
								GridId = GetId("grdGridRules"),
								MultiSelection = true
							}
						}
					};
					onRemoveSelected4GenClick.Add(gotoRemoveSelected4GenClick);
					// The service action key and the button go to GetServiceActionConfiguration
					// only after the trigger is attached.
					GetServiceActionConfiguration(new List<string> { "EvaluationSystemEdit.RemoveSelectedRules" }, _btnRemoveSelected4Gen);
					#endregion
				}

				#endregion
			}
		}
		/// <summary>
		/// Method responsible for Initializing PrintTemplates.
		/// </summary>
		public virtual void InitializePrintTemplatesElement()
		{
			// Guard for the step. Everything below, including the step manager registration and
			// the change to the model's step name, happens only on the first call.
			if (_stpPrintTemplates == null)
			{
				#region Initialize 'PrintTemplates'

				// The step's own help text and title are empty. Its visible caption comes from the
				// AssociatedLabel set further down.
				var wrapTextPrintTemplates = new StringValueWrapper("");
				this._stpPrintTemplates = new MVCViewStep("EvaluationManagement.Evaluation.EvaluationSystemEdit.stpPrintTemplates")
				{
					Controller = this,
					Id = "stpPrintTemplates",
					ParentElement = this._stphStepPlace,
					HelpText = wrapTextPrintTemplates,
					Title = wrapTextPrintTemplates,
					IsLocked = false,
					Printable = true
				};

				// A click posts back by Ajax to StepManagerGoToStep on the current area and
				// controller, with "stpPrintTemplates" as the command argument. The form is
				// submitted (BypassFormSubmit is false) but not blocked.
				this._stpPrintTemplates.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "StepManagerGoToStep",
					UseAjax = true,
					BlockForm = false,
					CommandArguments = new StringValueWrapper("stpPrintTemplates")
				});

				// IsLocked was set to false just above, so the fieldset subtree is always built
				// and attached here. _stpPrintTemplates is already assigned, so the fieldset gets
				// it as its parent.
				if (!_stpPrintTemplates.IsLocked)
				{
					this.InitializePrintTemplatesP2GenElement();
					this._stpPrintTemplates.ChildElements.Add(this._fdsPrintTemplatesP2Gen);
				}
				#region Initialize 'PrintTemplates' Step
				// The label's id is PrintTemplatesLabel and its text is "Print Templates".
				_stpPrintTemplates.AssociatedLabel = new MVCViewLabel("EvaluationManagement.Evaluation.EvaluationSystemEdit.stpPrintTemplates")
					{
						Id = "PrintTemplatesLabel",
						Controller = this,
						Text = new StringValueWrapper("Print Templates")
					};
				// The step is registered with the step manager before its RealStep is used below.
				_stpmStepManager.AddStep(_stpPrintTemplates);
				if (!_stpPrintTemplates.IsLocked)
				{
					// The real step's nodes are cleared and then exactly one node is added, the
					// report template's Id.
					_stpPrintTemplates.RealStep.ClearNodes();
					// StepName is filled only when it is null or empty; an existing name is kept.
					// The chain Model.ReportTemplate.Value.Id must not be null here, or the
					// dereference throws.
					if (string.IsNullOrEmpty((Model.ReportTemplate.Value.Id.StepName)))
					{
						// The name is the Value of a translator wrapper built from this step's
						// screen code and the screen-sentence scope, with "Print Templates" as its
						// default.
						this.Model.ReportTemplate.Value.Id.StepName = new TranslatorValueWrapper()
						{
							ScreenCode = "EvaluationManagement.Evaluation.EvaluationSystemEdit.stpPrintTemplates",
							ScopeCode = SentenceTypeDataContract.ScreenSentence,
							DefaultValue = new StringValueWrapper("Print Templates")
						}.Value;
					}
					_stpPrintTemplates.RealStep.AddNode(Model.ReportTemplate.Value.Id);
				}
				// The configuration key names this step under StepManagerGoToStep and is passed
				// together with the step.
				GetServiceActionConfiguration(new List<string> { "EvaluationSystemEdit.StepManagerGoToStep.PrintTemplates" }, _stpPrintTemplates);
				#endregion
				// A missing DisableByResource or InvisibleByResource value counts as false. If
				// either is true, the model's step with the same id gets StepOver set to true.
				if (_stpPrintTemplates.DisableByResource.GetValueOrDefault(false) || _stpPrintTemplates.InvisibleByResource.GetValueOrDefault(false))
				{
					Model.StepManager.GetStepById("stpPrintTemplates").StepOver = true;
				}

				#endregion
			}
		}

		/// <summary>
		/// Builds the fieldset once. It takes _stpPrintTemplates as its parent, so the step must be
		/// assigned first.
		/// </summary>
		public virtual void InitializePrintTemplatesP2GenElement()
		{
			if (_fdsPrintTemplatesP2Gen == null)
			{
				#region Initialize 'PrintTemplates - Print Templates'

				var wrapTextPrintTemplatesP2Gen = new StringValueWrapper("Print Templates");
				this._fdsPrintTemplatesP2Gen = new MVCViewFieldSet("EvaluationManagement.Evaluation.EvaluationSystemEdit.fdsPrintTemplatesP2Gen")
				{
					Controller = this,
					Id = "fdsPrintTemplatesP2Gen",
					ParentElement = this._stpPrintTemplates,
					HelpText = wrapTextPrintTemplatesP2Gen,
					Title = wrapTextPrintTemplatesP2Gen,
					Legend = wrapTextPrintTemplatesP2Gen,
					SentenceCode = "EvaluationManagement.Evaluation.EvaluationSystemEdit.fdsPrintTemplatesP2Gen.ScreenElementHelpText"
				};

				// A new collection replaces ChildElements before the table is added, so the
				// fieldset holds only the table.
				this._fdsPrintTemplatesP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializePrintTemplatesP2GenTablePrintTemplatesElement();
				this._fdsPrintTemplatesP2Gen.ChildElements.Add(this._fdsPrintTemplatesP2GenTblTablePrintTemplates);

				#endregion
			}
		}

		/// <summary>
		/// Builds the table once, with the fieldset as its parent.
		/// </summary>
		public virtual void InitializePrintTemplatesP2GenTablePrintTemplatesElement()
		{
			if (_fdsPrintTemplatesP2GenTblTablePrintTemplates == null)
			{
				#region Initialize 'PrintTemplates' 'PrintTemplates' Table

				this._fdsPrintTemplatesP2GenTblTablePrintTemplates = new MVCViewTable()
				{
					Controller = this,
					Id = "fdsPrintTemplatesP2Gen_tblTablePrintTemplates",
					ParentElement = this._fdsPrintTemplatesP2Gen,
				};
				// Rows 1, 2 and 3 are each initialized and then added, in that order.
				this._fdsPrintTemplatesP2GenTblTablePrintTemplates.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializePrintTemplatesP2GenTablePrintTemplatesRow1Element();
				this._fdsPrintTemplatesP2GenTblTablePrintTemplates.ChildElements.Add(this._fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow1);
				this.InitializePrintTemplatesP2GenTablePrintTemplatesRow2Element();
				this._fdsPrintTemplatesP2GenTblTablePrintTemplates.ChildElements.Add(this._fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow2);
				this.InitializePrintTemplatesP2GenTablePrintTemplatesRow3Element();
				this._fdsPrintTemplatesP2GenTblTablePrintTemplates.ChildElements.Add(this._fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow3);

				#endregion
			}
		}

		public virtual void InitializePrintTemplatesP2GenTablePrintTemplatesRow1Element()
		{
			if (_fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow1 == null)
			{
				#region Initialize 'PrintTemplates' 'PrintTemplates' 'Row 1'Row 1

				// The row is built once and given a visibility delegate instead of a fixed flag.
				this._fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsPrintTemplatesP2Gen_tblTablePrintTemplates_trRow1",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
						{
							// The row is visible unless ReportCreated has a value that is true.
							// For example, an unset ReportCreated shows the row, false shows it,
							// and true hides it.
							return !Model.ReportCreated.HasValue || !Model.ReportCreated.Value.Value;
						}
					),
					ParentElement = this._fdsPrintTemplatesP2GenTblTablePrintTemplates
				};
				// Cells 1 to 3 are each initialized and then added, in that order.
				this._fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow1.Cells = new MVCViewTableCellCollection();

				this.InitializePrintTemplatesP2GenTablePrintTemplatesRow1Cell1Element();
				this._fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow1.Cells.Add(this._fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow1TdCell1);
				this.InitializePrintTemplatesP2GenTablePrintTemplatesRow1Cell2Element();
				this._fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow1.Cells.Add(this._fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow1TdCell2);
				this.InitializePrintTemplatesP2GenTablePrintTemplatesRow1Cell3Element();
				this._fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow1.Cells.Add(this._fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow1TdCell3);

				#endregion
			}
		}

		public virtual void InitializePrintTemplatesP2GenTablePrintTemplatesRow1Cell1Element()
		{
			if (_fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow1TdCell1 == null)
			{
				#region Initialize 'PrintTemplates' 'PrintTemplates' 'Row 1' 'Cell 1'

				// The first cell uses the CssClass "Label" and has the row as its parent.
				this._fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsPrintTemplatesP2Gen_tblTablePrintTemplates_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = this._fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow1,
				};
				this._fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The cell's only child is the select-template label.
				// InitializeSelectTemplateGenElement must assign _lblSelectTemplateGen before it
				// is added.
				this.InitializeSelectTemplateGenElement();
				this._fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow1TdCell1.ChildElements.Add(this._lblSelectTemplateGen);

				#endregion
			}
		}
		#endregion
	}
}
