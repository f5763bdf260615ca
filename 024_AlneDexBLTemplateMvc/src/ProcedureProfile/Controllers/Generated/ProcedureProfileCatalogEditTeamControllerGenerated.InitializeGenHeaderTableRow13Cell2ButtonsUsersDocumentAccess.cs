/*
 * Lazily builds part of the controller's view-element tree: a button line holding an Add Users
 * button and a Remove Users button, header row 11 with its single cell, and the Accesses step with
 * its table container down to a cell that holds a further details element. Each Initialize method
 * creates its element only while its backing field is null, then sets its controller, id, parent,
 * visibility and triggers, and finally calls the child initializers and adds the children they
 * build. A parent's field is always assigned before its child initializers run, because each child
 * reads that field as its ParentElement. Visibility rules are lambdas over Model, and the step
 * also registers itself with the step manager and the model's step list.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Ajax;
	using Fenlalio.CommonLibrary.MvcLib.Constants;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attachments;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Items;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.Helpers;
	using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
	using AlneDex.BLTemplate.Services.Contracts;

    /// <summary>
	/// Generated Controller Base for ProcedureProfileCatalogEditTeamControllerGenerated
	/// </summary>
    public abstract partial class ProcedureProfileCatalogEditTeamControllerGenerated : BusinessLineControllerBase<ProcedureProfileCatalogEditTeamModel>
    {
		/// <summary>
		/// Initializes the ButtonsUsersDocumentAccess Element of the DetailsP2GenHeaderTable Element.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow13Cell2ButtonsUsersDocumentAccessElement()
		{
			// The null guard lets any number of calls, from any parent initializer, build this div
			// only once; later calls return without changing it.
			if ((_fdsDetailsP2GenTblHeaderTableTrRow13TdCell2DivButtonsUsersDocumentAccess == null))
			{
				ProcedureProfileCatalogEditTeamControllerGenerated controller = this;
				_fdsDetailsP2GenTblHeaderTableTrRow13TdCell2DivButtonsUsersDocumentAccess = new MVCViewDiv();
				_fdsDetailsP2GenTblHeaderTableTrRow13TdCell2DivButtonsUsersDocumentAccess.Controller = this;
				_fdsDetailsP2GenTblHeaderTableTrRow13TdCell2DivButtonsUsersDocumentAccess.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow13_tdCell2_divButtonsUsersDocumentAccess";
				_fdsDetailsP2GenTblHeaderTableTrRow13TdCell2DivButtonsUsersDocumentAccess.CssClass = "FenlalioButtonLine";
				// The lambda reads Model when it is invoked, not here, so the div follows the
				// current perspective: it is hidden only while the perspective equals DetailTeam.
				_fdsDetailsP2GenTblHeaderTableTrRow13TdCell2DivButtonsUsersDocumentAccess.IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
					return !object.Equals(Model.CurrentPerspective, ProcedureProfileCatalogEditTeamPerspectiveEnum.DetailTeam);
				});
				// The parent cell field is only read here, so it must already be built, or
				// ParentElement stays null.
				_fdsDetailsP2GenTblHeaderTableTrRow13TdCell2DivButtonsUsersDocumentAccess.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow13TdCell2;
				_fdsDetailsP2GenTblHeaderTableTrRow13TdCell2DivButtonsUsersDocumentAccess.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The child initializers run only after this div's field is set, because each
				// button reads it as its parent; the Add button is added before the Remove button,
				// which fixes their order in the line.
				InitializeAddUsersDocumentAccessGenElement();
				_fdsDetailsP2GenTblHeaderTableTrRow13TdCell2DivButtonsUsersDocumentAccess.ChildElements.Add(_btnAddUsersDocumentAccessGen);
				InitializeRemoveUsersDocumentAccessGenElement();
				_fdsDetailsP2GenTblHeaderTableTrRow13TdCell2DivButtonsUsersDocumentAccess.ChildElements.Add(_btnRemoveUsersDocumentAccessGen);
			}
		}

		/// <summary>
		/// Initializes the btnAddUsersDocumentAccessGen Element of the ButtonsUsersDocumentAccess Element.
		/// </summary>
		public virtual void InitializeAddUsersDocumentAccessGenElement()
		{
			if ((_btnAddUsersDocumentAccessGen == null))
			{
				// The same "Add Users" wrapper is assigned to HelpText, Title and Text, so all
				// three show that text.
				StringValueWrapper btnAddUsersDocumentAccessGenhelpersDefaulttooltipandtitle = new StringValueWrapper("Add Users");
				ProcedureProfileCatalogEditTeamControllerGenerated controller = this;
				_btnAddUsersDocumentAccessGen = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.btnAddUsersDocumentAccessGen");
				_btnAddUsersDocumentAccessGen.Controller = this;
				_btnAddUsersDocumentAccessGen.Id = "btnAddUsersDocumentAccessGen";
				_btnAddUsersDocumentAccessGen.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow13TdCell2DivButtonsUsersDocumentAccess;
				_btnAddUsersDocumentAccessGen.HelpText = btnAddUsersDocumentAccessGenhelpersDefaulttooltipandtitle;
				_btnAddUsersDocumentAccessGen.Title = btnAddUsersDocumentAccessGenhelpersDefaulttooltipandtitle;
				_btnAddUsersDocumentAccessGen.Text = btnAddUsersDocumentAccessGenhelpersDefaulttooltipandtitle;
				// Format arguments are written to data-sentencevalues only when Text is a format
				// wrapper. Each argument becomes an entry with an empty ParamName and its value,
				// or an empty string if it has none: arguments "x" and one with no value give
				// [{ParamName:"",ParamValue:"x"},{ParamName:"",ParamValue:""}].
				if ((_btnAddUsersDocumentAccessGen.Text is StringFormatValueWrapper))
				{
					List<object> values = new List<object>();
					StringFormatValueWrapper formatString = (_btnAddUsersDocumentAccessGen.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> format in formatString.Values)
					{
						values.Add(new { ParamName = string.Empty, ParamValue = (format.HasValue ? format.Value : string.Empty)});
					}

					// The list is serialized with JsonHelper.SerializeToHtmlAttribute so it can
					// sit in an HTML attribute value.
					_btnAddUsersDocumentAccessGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}

				MVCViewElementTriggerCollection onClick = _btnAddUsersDocumentAccessGen.OnClick;
				{
					// A click opens the SearchUsersDocumentAccess action of the
					// ProcedureTeamAddUserSupport controller, in this area, as the modal
					// "AddUserDocumentAccess". Esc does not close it, ModalClose is true, the
					// title is shown, and scrolling is allowed inside the iframe but not on the
					// dialog.
					MVCViewElementOpenNewModalSupportViewTrigger trigger = new MVCViewElementOpenNewModalSupportViewTrigger();
					trigger.ModalDialogId = "AddUserDocumentAccess";
					trigger.ScrollBar = false;
					trigger.EscClose = false;
					trigger.ModalClose = true;
					trigger.ShowTitle = true;
					trigger.IframeScrollBar = true;
					trigger.AreaName = AREA_NAME;
					trigger.ControllerName = "ProcedureTeamAddUserSupport";
					trigger.ActionName = "SearchUsersDocumentAccess";
					onClick.Add(trigger);
				}
			}
		}

		/// <summary>
		/// Initializes the btnRemoveUsersDocumentAccessGen Element of the ButtonsUsersDocumentAccess Element.
		/// </summary>
		public virtual void InitializeRemoveUsersDocumentAccessGenElement()
		{
			// Builds the Remove Users button in the same way as the Add button, except that its
			// click posts back to this controller rather than opening a modal.
			if ((_btnRemoveUsersDocumentAccessGen == null))
			{
				StringValueWrapper btnRemoveUsersDocumentAccessGenhelpersDefaulttooltipandtitle = new StringValueWrapper("Remove Users");
				ProcedureProfileCatalogEditTeamControllerGenerated controller = this;
				_btnRemoveUsersDocumentAccessGen = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.btnRemoveUsersDocumentAccessGen");
				_btnRemoveUsersDocumentAccessGen.Controller = this;
				_btnRemoveUsersDocumentAccessGen.Id = "btnRemoveUsersDocumentAccessGen";
				_btnRemoveUsersDocumentAccessGen.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow13TdCell2DivButtonsUsersDocumentAccess;
				_btnRemoveUsersDocumentAccessGen.HelpText = btnRemoveUsersDocumentAccessGenhelpersDefaulttooltipandtitle;
				_btnRemoveUsersDocumentAccessGen.Title = btnRemoveUsersDocumentAccessGenhelpersDefaulttooltipandtitle;
				_btnRemoveUsersDocumentAccessGen.Text = btnRemoveUsersDocumentAccessGenhelpersDefaulttooltipandtitle;
				if ((_btnRemoveUsersDocumentAccessGen.Text is StringFormatValueWrapper))
				{
					List<object> values = new List<object>();
					StringFormatValueWrapper formatString = (_btnRemoveUsersDocumentAccessGen.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> format in formatString.Values)
					{
						values.Add(new { ParamName = string.Empty, ParamValue = (format.HasValue ? format.Value : string.Empty)});
					}

					_btnRemoveUsersDocumentAccessGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}

				MVCViewElementTriggerCollection onClick = _btnRemoveUsersDocumentAccessGen.OnClick;
				{
					// A click sends an Ajax POST to RemoveUsersDocumentAccess on
					// ProcedureProfileCatalogEditTeam and blocks the form while the call runs.
					MVCViewElementCallActionTrigger trigger = new MVCViewElementCallActionTrigger();
					trigger.AreaName = AREA_NAME;
					trigger.ControllerName = "ProcedureProfileCatalogEditTeam";
					trigger.ActionName = "RemoveUsersDocumentAccess";
					trigger.UseAjax = true;
					trigger.BlockForm = true;
					trigger.Method = HttpVerbs.Post;
					// The only argument is the grid's current selection. GetId resolves the grid's
					// id, and MultiSelection allows several selected rows to be sent under the
					// name grdUsersDocumentAccessGridSelection.
					trigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
								new MVCViewArgument
								{
									Name = "grdUsersDocumentAccessGridSelection",
									Value = new MVCViewSelectionArgumentValue
										{
											GridId = GetId("grdUsersDocumentAccessGrid"),
											MultiSelection = true
										}
								}});
					onClick.Add(trigger);
					// GetServiceActionConfiguration is called with the button after its trigger is
					// added, keyed by "ProcedureProfileCatalogEditTeam.RemoveUsersDocumentAccess".
					GetServiceActionConfiguration(new string[]{
										"ProcedureProfileCatalogEditTeam.RemoveUsersDocumentAccess"}, _btnRemoveUsersDocumentAccessGen);
				}
			}
		}

		/// <summary>
		/// Initializes the Row11 Element of the DetailsP2GenHeaderTable Element.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow11Element()
		{
			// Builds header row 11 with one cell. Its parent is the header table field, which must
			// already be set.
			if ((_fdsDetailsP2GenTblHeaderTableTrRow11 == null))
			{
				ProcedureProfileCatalogEditTeamControllerGenerated controller = this;
				_fdsDetailsP2GenTblHeaderTableTrRow11 = new MVCViewTableRow();
				_fdsDetailsP2GenTblHeaderTableTrRow11.Controller = this;
				_fdsDetailsP2GenTblHeaderTableTrRow11.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow11";
				// The row is visible only while Model.ProcedureInstance has no value; the lambda
				// reads the model each time it runs.
				_fdsDetailsP2GenTblHeaderTableTrRow11.IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
					return !Model.ProcedureInstance.HasValue;
				});
				_fdsDetailsP2GenTblHeaderTableTrRow11.ParentElement = _fdsDetailsP2GenTblHeaderTable;
				_fdsDetailsP2GenTblHeaderTableTrRow11.Cells = new MVCViewTableCellCollection();
				InitializeDetailsP2GenHeaderTableRow11Cell1Element();
				_fdsDetailsP2GenTblHeaderTableTrRow11.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow11TdCell1);
			}
		}

		/// <summary>
		/// Initializes the Cell1 Element of the Row11 Element.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow11Cell1Element()
		{
			// A leaf cell with no child elements; it only links back to row 11.
			if ((_fdsDetailsP2GenTblHeaderTableTrRow11TdCell1 == null))
			{
				ProcedureProfileCatalogEditTeamControllerGenerated controller = this;
				_fdsDetailsP2GenTblHeaderTableTrRow11TdCell1 = new MVCViewTableCell();
				_fdsDetailsP2GenTblHeaderTableTrRow11TdCell1.Controller = this;
				_fdsDetailsP2GenTblHeaderTableTrRow11TdCell1.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow11_tdCell1";
				_fdsDetailsP2GenTblHeaderTableTrRow11TdCell1.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow11;
			}
		}

		/// <summary>
		/// Initializes the StepAccess Element.
		/// </summary>
		public virtual void InitializeStepAccessElement()
		{
			if ((_stpStepAccess == null))
			{
				// The step's help text and title share an empty wrapper; the visible caption comes
				// from the label built below.
				StringValueWrapper stpStepAccesshelpersDefaulttooltipandtitle = new StringValueWrapper("");
				ProcedureProfileCatalogEditTeamControllerGenerated controller = this;
				// The parent is the step place under the main table, and the step manager is used
				// further down. Both fields must be built before this method runs: the step
				// manager is dereferenced, and reading it while null would throw.
				_stpStepAccess = new MVCViewStep("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.stpStepAccess");
				_stpStepAccess.Controller = this;
				_stpStepAccess.Id = "stpStepAccess";
				_stpStepAccess.ParentElement = _tblMainTableTrRow3TdCell1StphStepPlace;
				_stpStepAccess.HelpText = stpStepAccesshelpersDefaulttooltipandtitle;
				_stpStepAccess.Title = stpStepAccesshelpersDefaulttooltipandtitle;
				_stpStepAccess.IsLocked = false;
				_stpStepAccess.Printable = true;
				// A click posts back by Ajax to StepManagerGoToStep on the current area and
				// controller. The command argument "stpStepAccess" matches the step's Id, and the
				// form is submitted but not blocked.
				_stpStepAccess.OnClick.Add(new MVCViewElementPostBackTrigger
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "StepManagerGoToStep",
					UseAjax = true,
					BlockForm = false,
					CommandArguments = new StringValueWrapper("stpStepAccess"),
				});
				// IsLocked was set to false just above, so this branch runs and the Accesses table
				// is built and attached as the step's child.
				if ((_stpStepAccess.IsLocked == false))
				{
					InitializeTableContainerAccessesElement();
					_stpStepAccess.ChildElements.Add(_tblTableContainerAccesses);
				}
				{
					MVCViewLabel stepLabel = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.stpStepAccess");
					stepLabel.Id = "StepAccessLabel";
					stepLabel.Controller = this;
					// The label text is a translated wrapper made from the key "Accesses" and the
					// message that TranslatorHelper extracts from the translate token.
					stepLabel.Text = new FenlalioTranslatedValueWrapper("Accesses", TranslatorHelper.ExtractOriginalMessage("{translate:fenlalio_labelwithout_encoding_Accesses}"));
					_stpStepAccess.AssociatedLabel = stepLabel;
					// The label is assigned before AddStep, so the step is registered with the
					// step manager together with its label.
					_stpmStepManager.AddStep(_stpStepAccess);
					if ((_stpStepAccess.IsLocked == false))
					{
						// RealStep is read only after AddStep has registered the step, and its
						// nodes are cleared only for an unlocked step.
						_stpStepAccess.RealStep.ClearNodes();
					}

					GetServiceActionConfiguration(new string[]{
										"ProcedureProfileCatalogEditTeam.StepManagerGoToStep.StepAccess"}, _stpStepAccess);
					// If resources disable or hide the step, the model's step with Id
					// "stpStepAccess" is marked StepOver. This lookup depends on that id string
					// matching the Id set above.
					if (((_stpStepAccess.DisableByResource == true) 
								|| (_stpStepAccess.InvisibleByResource == true)))
					{
						Model.StepManager.GetStepById("stpStepAccess").StepOver = true;
					}
				}
			}
		}

		/// <summary>
		/// Initializes the tblTableContainerAccesses Element of the StepAccess Element.
		/// </summary>
		public virtual void InitializeTableContainerAccessesElement()
		{
			// The table is parented to the step field, which InitializeStepAccessElement assigns
			// before calling this method.
			if ((_tblTableContainerAccesses == null))
			{
				ProcedureProfileCatalogEditTeamControllerGenerated controller = this;
				_tblTableContainerAccesses = new MVCViewTable();
				_tblTableContainerAccesses.Controller = this;
				_tblTableContainerAccesses.Id = "tblTableContainerAccesses";
				_tblTableContainerAccesses.CssClass = "Form";
				_tblTableContainerAccesses.ParentElement = _stpStepAccess;
				_tblTableContainerAccesses.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTableContainerAccessesRow1Element();
				_tblTableContainerAccesses.ChildElements.Add(_tblTableContainerAccessesTrRow1);
			}
		}

		/// <summary>
		/// Initializes the Row1 Element of the tblTableContainerAccesses Element.
		/// </summary>
		public virtual void InitializeTableContainerAccessesRow1Element()
		{
			// The row holds only Cell2, so Cell2 is the row's first and only cell.
			if ((_tblTableContainerAccessesTrRow1 == null))
			{
				ProcedureProfileCatalogEditTeamControllerGenerated controller = this;
				_tblTableContainerAccessesTrRow1 = new MVCViewTableRow();
				_tblTableContainerAccessesTrRow1.Controller = this;
				_tblTableContainerAccessesTrRow1.Id = "tblTableContainerAccesses_trRow1";
				_tblTableContainerAccessesTrRow1.ParentElement = _tblTableContainerAccesses;
				_tblTableContainerAccessesTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeTableContainerAccessesRow1Cell2Element();
				_tblTableContainerAccessesTrRow1.Cells.Add(_tblTableContainerAccessesTrRow1TdCell2);
			}
		}

		/// <summary>
		/// Initializes the Cell2 Element of the Row1 Element.
		/// </summary>
		public virtual void InitializeTableContainerAccessesRow1Cell2Element()
		{
			if ((_tblTableContainerAccessesTrRow1TdCell2 == null))
			{
				ProcedureProfileCatalogEditTeamControllerGenerated controller = this;
				_tblTableContainerAccessesTrRow1TdCell2 = new MVCViewTableCell();
				_tblTableContainerAccessesTrRow1TdCell2.Controller = this;
				_tblTableContainerAccessesTrRow1TdCell2.Id = "tblTableContainerAccesses_trRow1_tdCell2";
				_tblTableContainerAccessesTrRow1TdCell2.ParentElement = _tblTableContainerAccessesTrRow1;
				// A column span of 3 lets the single cell cover the width of three cells.
				_tblTableContainerAccessesTrRow1TdCell2.ColumnSpan = new IntValueWrapper(3);
				_tblTableContainerAccessesTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The details element is built and added after this cell's field is set, so it can
				// use the cell as its parent.
				InitializeDetails2P2GenElement();
				_tblTableContainerAccessesTrRow1TdCell2.ChildElements.Add(_fdsDetails2P2Gen);
				// The span is assigned 3 again after the child is added, so the final value is
				// still 3.
				_tblTableContainerAccessesTrRow1TdCell2.ColumnSpan = new IntValueWrapper(3);
			}
		}
    }
}
