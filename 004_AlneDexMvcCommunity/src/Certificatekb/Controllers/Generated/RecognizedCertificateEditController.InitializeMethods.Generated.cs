/*
 * Builds the view-element tree for a "Data Rules" wizard step on the recognized-certificate edit
 * screen, from the step down through tables, rows, cells and a field set to a div. Each
 * initializer creates its element only when its backing field is still null, then calls the next
 * initializer down and adds that child to its own children or cells. A parent field must be
 * assigned before its child initializer runs, because the child reads it for ParentElement. The
 * step initializer also registers the step with _stpmStepManager and attaches the model's
 * ExpressionValidate node. It then marks the step to be skipped when resource configuration
 * disables or hides it.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateEditModel>
	{
		#region InitializeMethods

		/// <summary>
		/// Entry point of the chain; _frmMainFormTblMainTableTrRow2TdCell1StphStepPlace and
		/// _stpmStepManager should be set first, since one becomes ParentElement and the other
		/// receives AddStep.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepDataRulesElement()
		{
			// HelpText and Title are both given this one wrapper holding an empty string.
			var mainFormMainTableRow2Cell1StepPlaceStepDataRulesStringValueWrapper = new StringValueWrapper("");
			// The null guard makes repeat calls do nothing, so the click trigger, the label and
			// the step-manager registration are each added at most once per controller instance.
			if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRules == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRules = new MVCViewStep("Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepDataRules")
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepDataRules",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlace
					,
					HelpText = mainFormMainTableRow2Cell1StepPlaceStepDataRulesStringValueWrapper,
					Title = mainFormMainTableRow2Cell1StepPlaceStepDataRulesStringValueWrapper,
					IsLocked = false,
					Printable = true
				};
				// The CommandArguments string equals the step's Id, so the StepManagerGoToStep
				// postback knows which step was clicked; changing one without the other breaks
				// navigation.
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRules.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new StringValueWrapper("frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepDataRules") });

				// Content is built only for an unlocked step; a locked step gets no content table
				// as a child.
				if (!_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRules.IsLocked)
				{
					InitializeMainFormMainTableRow2Cell1StepPlaceStepDataRulesContentTableStepDataRulesElement();
					_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRules.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRules);
				}

				// The label keeps the step's screen code but has its own Id, "StepDataRulesLabel",
				// and the literal text "Data Rules".
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRules.AssociatedLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepDataRules") { Id = "StepDataRulesLabel", Controller = this, Text = new StringValueWrapper("Data Rules") };
				// The step is registered after its content and label are attached, so the manager
				// gets a fully built step.
				_stpmStepManager.AddStep(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRules);

				if (!_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRules.IsLocked)
				{
						// Existing nodes are cleared first so that, after AddNode below, the real
						// step holds the ExpressionValidate node and no leftovers.
						_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRules.RealStep.ClearNodes();
			
					
				// Model.Thumbprints.Value must be non-null here. A null or empty StepName is
				// filled in; a name already set is kept unchanged.
				if (string.IsNullOrEmpty(Model.Thumbprints.Value.ExpressionValidate.StepName))
				{

					// The translator wrapper is keyed by the step's screen code and the Step
					// scope, with "Data Rules" as its default value.
					var stepNameValueWrapper = new TranslatorValueWrapper { ScreenCode = "Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepDataRules", ScopeCode = SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("Data Rules") };

					Model.Thumbprints.Value.ExpressionValidate.StepName = stepNameValueWrapper.Value;
				}
				
					_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRules.RealStep.AddNode(Model.Thumbprints.Value.ExpressionValidate);
				}
				
				// Runs before the check below, which reads the step's DisableByResource and
				// InvisibleByResource flags, so any configuration applied here is taken into
				// account.
				GetServiceActionConfiguration(new List<string>() { "RecognizedCertificateEdit.StepManagerGoToStep.StepDataRules" }, _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRules);

				// Comparing with true treats false (and null, if the flags are nullable) as not
				// set. The step is looked up in the model's step manager by the same Id literal,
				// so GetStepById must find a step with that Id.
				if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRules.DisableByResource == true || _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRules.InvisibleByResource == true)
					Model.StepManager.GetStepById("frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepDataRules").StepOver = true;
			}
				

			}

		/// <summary>
		/// Creates the step's outer content table and hangs row 2 under it.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepDataRulesContentTableStepDataRulesElement()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRules == null)
			{
				// ParentElement points at the step field, which the step initializer assigned
				// before calling this method.
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRules = new MVCViewTable { Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepDataRules_tblContentTableStepDataRules", CssClass = "Form", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRules, ChildElements = new MVCViewElementCollection<MVCViewElement> { } };

				InitializeMainFormMainTableRow2Cell1StepPlaceStepDataRulesContentTableStepDataRulesRow2Element();
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRules.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2);
			}
		}

		/// <summary>
		/// Creates row 2 of the content table with an empty cell collection and adds cell 1 to it.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepDataRulesContentTableStepDataRulesRow2Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2 == null)
			{
				// Rows hold children in Cells rather than ChildElements, so the child is added
				// through Cells.Add below.
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2 = new MVCViewTableRow { Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepDataRules_tblContentTableStepDataRules_trRow2", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRules, Cells = new MVCViewTableCellCollection { } };

				InitializeMainFormMainTableRow2Cell1StepPlaceStepDataRulesContentTableStepDataRulesRow2Cell1Element();
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1);
			}
		}

		/// <summary>
		/// Creates cell 1 of row 2 and places the Data Rules field set inside it.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepDataRulesContentTableStepDataRulesRow2Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1 == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1 = new MVCViewTableCell { Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepDataRules_tblContentTableStepDataRules_trRow2_tdCell1", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2, ChildElements = new MVCViewElementCollection<MVCViewElement> { } };


				InitializeMainFormMainTableRow2Cell1StepPlaceStepDataRulesContentTableStepDataRulesRow2Cell1DataRulesFieldSetElement();
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSet);
			}
		}

		/// <summary>
		/// Creates the field set that visually groups the data rules.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepDataRulesContentTableStepDataRulesRow2Cell1DataRulesFieldSetElement()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSet == null)
			{
				// Legend is the fixed text "Data Rules", and SentenceCode is a separate screen
				// code carried alongside it.
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSet = new MVCViewFieldSet { Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepDataRules_tblContentTableStepDataRules_trRow2_tdCell1_fdsDataRulesFieldSet", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1, Legend = new StringValueWrapper("Data Rules"), SentenceCode = "Community.Certificatekb.RecognizedCertificateEdit.swDataRules", ChildElements = new MVCViewElementCollection<MVCViewElement> { } };

				InitializeMainFormMainTableRow2Cell1StepPlaceStepDataRulesContentTableStepDataRulesRow2Cell1DataRulesFieldSetDataRulesTableElement();
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSet.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTable);
			}
		}

		/// <summary>
		/// Creates the table inside the field set and gives it row 0.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepDataRulesContentTableStepDataRulesRow2Cell1DataRulesFieldSetDataRulesTableElement()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTable == null)
			{
				// Uses the same "Form" CssClass as the outer content table.
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTable = new MVCViewTable { Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepDataRules_tblContentTableStepDataRules_trRow2_tdCell1_fdsDataRulesFieldSet_tblDataRulesTable", CssClass = "Form", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSet, ChildElements = new MVCViewElementCollection<MVCViewElement> { } };

				InitializeMainFormMainTableRow2Cell1StepPlaceStepDataRulesContentTableStepDataRulesRow2Cell1DataRulesFieldSetDataRulesTableRow0Element();
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0);
			}
		}

		/// <summary>
		/// Creates row 0 of the inner table with one cell.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepDataRulesContentTableStepDataRulesRow2Cell1DataRulesFieldSetDataRulesTableRow0Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0 == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0 = new MVCViewTableRow { Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepDataRules_tblContentTableStepDataRules_trRow2_tdCell1_fdsDataRulesFieldSet_tblDataRulesTable_trRow0", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTable, Cells = new MVCViewTableCellCollection { } };

				InitializeMainFormMainTableRow2Cell1StepPlaceStepDataRulesContentTableStepDataRulesRow2Cell1DataRulesFieldSetDataRulesTableRow0Cell1Element();
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0TdCell1);
			}
		}

		/// <summary>
		/// Creates the single cell of row 0 and puts the Data Rules div in it.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepDataRulesContentTableStepDataRulesRow2Cell1DataRulesFieldSetDataRulesTableRow0Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0TdCell1 == null)
			{
				// The cell spans 3 columns from creation.
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0TdCell1 = new MVCViewTableCell { Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepDataRules_tblContentTableStepDataRules_trRow2_tdCell1_fdsDataRulesFieldSet_tblDataRulesTable_trRow0_tdCell1", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0, ColumnSpan = new IntValueWrapper(3), ChildElements = new MVCViewElementCollection<MVCViewElement> { } };


				InitializeDataRulesDivElement();
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0TdCell1.ChildElements.Add(_divDataRulesDiv);
				// ColumnSpan is reassigned to a new wrapper of 3 after the div is added, so the
				// span stays 3 either way.
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
			}
		}


		/// <summary>
		/// The div's Id is the short "divDataRulesDiv" rather than the full path-style Id used by
		/// the other elements, so lookups by Id must use that short form.
		/// </summary>
		public virtual void InitializeDataRulesDivElement()
		{
			if(_divDataRulesDiv == null)
			{
				// ParentElement is the row 0 cell, which must already be assigned; when this
				// method is called on its own first, the parent is null.
				_divDataRulesDiv = new MVCViewDiv { Controller = this, Id = "divDataRulesDiv", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0TdCell1, ChildElements = new MVCViewElementCollection<MVCViewElement> () };

				// This call is expected to assign _divDataRulesDivTblDataRulesTable, which the
				// next line adds as the div's only child.
				InitializeDataRulesDivDataRulesTableElement();
				_divDataRulesDiv.ChildElements.Add(_divDataRulesDivTblDataRulesTable);
			}
		}

		#endregion //InitializeMethods
	}
}
