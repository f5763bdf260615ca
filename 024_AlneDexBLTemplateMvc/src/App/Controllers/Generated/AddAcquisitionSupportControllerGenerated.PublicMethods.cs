/*
 * Builds, on demand, one part of a form's view element tree: the ninth and tenth rows of a
 * general-info table, with their cells, a label, a yes/no radio group and a combo. Every method
 * runs only while its backing field is null. It creates the element, links it to its parent field
 * and builds any children by calling their initializers and then adding the resulting fields. It
 * then registers the element with AddViewElementInstance under a key. A parent assigns its own
 * field before calling child initializers, so the children pick up a non-null ParentElement.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.App.Models;

using Fenlalio.CommonLibrary.Collections;
using System.Xml.Serialization;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Mvc.Client;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract partial class AddAcquisitionSupportControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
	{
		#region Public Methods

		/// <summary>
		/// Repeated calls do nothing once the field is set, so the label is created and registered
		/// at most once per controller instance.
		/// </summary>
		public virtual void InitializeFutureBudgetRequiredLabelElement()
		{
			if (_lblFutureBudgetRequiredLabel == null)
			{
				// The same wrapper object supplies the help text, title and text, so all three
				// show the same fixed caption.
				var currentRepresentation = new StringValueWrapper("Future budget required?: ");

				_lblFutureBudgetRequiredLabel = new MVCViewLabel("BusinessLine.App.AddAcquisition.lblFutureBudgetRequiredLabel")
				{
					Controller = this,
					Id = "lblFutureBudgetRequiredLabel",
					ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell1,
					HelpText = currentRepresentation,
					Title = currentRepresentation,
					Text = currentRepresentation
				};
				

				// This runs only when the label text is a format wrapper, so the client can
				// receive the values that fill its placeholders.
				if (_lblFutureBudgetRequiredLabel.Text is StringFormatValueWrapper)
				{
					var valuesList = new List<object>();

					var stringFormatWrapper = _lblFutureBudgetRequiredLabel.Text as StringFormatValueWrapper;

					foreach (var value in stringFormatWrapper.Values)
					{
						// Each value becomes a pair with an empty Name, and a value without
						// HasValue becomes an empty string. For example, values [set "5", unset]
						// serialize as two entries with Values "5" and "".
						valuesList.Add(new { Name = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
					}

					_lblFutureBudgetRequiredLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
				}

				// Registration stores the label under the key "FutureBudgetRequiredLabel", which
				// other code can use to find this instance.
				AddViewElementInstance("FutureBudgetRequiredLabel", _lblFutureBudgetRequiredLabel);
			}
		}

		/// <summary>
		/// Creates the middle "Field" cell of row 9, which holds only the radio group.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow9Cell2Element()
		{
			if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell2 == null)
			{
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow9_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9
				};

				// The child collection must exist before Add is called below.
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Called before the Add so that _rdbgFutureBudgetRequired is non-null when it is
				// added. Because this cell's field is already assigned, the radio group takes this
				// cell as its parent.
				InitializeFutureBudgetRequiredElement();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell2.ChildElements.Add(_rdbgFutureBudgetRequired);

				AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow9Cell2", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell2);
			}
		}

		public virtual void InitializeFutureBudgetRequiredElement()
		{
			if (_rdbgFutureBudgetRequired == null)
			{
				// The help text and title are empty. The visible captions come from the item
				// creator below.
				var currentRepresentation = new StringValueWrapper("");

				// ValueNode is a delegate, so the model node is read each time it is evaluated,
				// not captured now.
				_rdbgFutureBudgetRequired = new MVCViewRadioButtonGroup("BusinessLine.App.AddAcquisition.rdbgFutureBudgetRequiredFalseText")
				{
					Controller = this,
					Id = "rdbgFutureBudgetRequired",
					Name = "rdbgFutureBudgetRequired",
					ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell2,
					HelpText = currentRepresentation,
					Title = currentRepresentation,
					ValueNode = () => { return Model.CurrentAnnualPurchasingPlanA.Value.FutureBudgetRequired; }
				};
				// Unlike ValueNode, the node passed here is read once, at initialization. The item
				// creator turns the boolean node into "Yes" and "No" items, each with its own
				// resource key.
				_rdbgFutureBudgetRequired.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgFutureBudgetRequired, Model.CurrentAnnualPurchasingPlanA.Value.FutureBudgetRequired, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.App.AddAcquisition.rdbgFutureBudgetRequiredTrueText", "BusinessLine.App.AddAcquisition.rdbgFutureBudgetRequiredFalseText");

				// The node id is attached only when the plan exists, the node is non-null and the
				// node is enabled. Otherwise the node keeps whatever NodeId it had.
				if (Model.CurrentAnnualPurchasingPlanA.HasValue && Model.CurrentAnnualPurchasingPlanA.Value.FutureBudgetRequired != null && Model.CurrentAnnualPurchasingPlanA.Value.FutureBudgetRequired.IsEnabled)
				{
					// The identifier is named after the radio group, which ties this model node to
					// the element named "rdbgFutureBudgetRequired".
					var identifier = new MVCViewElementNodeIdentifier(Model.CurrentAnnualPurchasingPlanA.Value.FutureBudgetRequired);
					identifier.Name = "rdbgFutureBudgetRequired";
					Model.CurrentAnnualPurchasingPlanA.Value.FutureBudgetRequired.NodeId = identifier;
				}

				AddViewElementInstance("FutureBudgetRequired", _rdbgFutureBudgetRequired);
			}
		}

		/// <summary>
		/// The third "Validation" cell of row 9 gets no child collection and no children, and it is
		/// only created and registered.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow9Cell3Element()
		{
			if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell3 == null)
			{
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow9_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9
				};

				AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow9Cell3", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell3);
			}
		}

		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow10Element()
		{
			if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10 == null)
			{
				// Row visibility is a delegate, so it follows FutureBudgetState.IsVisible each
				// time it is evaluated rather than being fixed at build time.
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow10",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentAnnualPurchasingPlanA.Value.FutureBudgetState.IsVisible; }),
					ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable
				};

				// The cells are added in the order 1, 2, 3: label, field, validation. Each
				// initializer runs just before its field is added, so no null cell is added.
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10.Cells = new MVCViewTableCellCollection();

				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow10Cell1Element();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell1);
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow10Cell2Element();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell2);
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow10Cell3Element();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell3);

				// Registration comes after all three cells are built, so the row is complete when
				// it is registered.
				AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow10", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10);
			}
		}

		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow10Cell1Element()
		{
			if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell1 == null)
			{
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow10_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10
				};

				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeFutureBudgetStateLabelElement();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell1.ChildElements.Add(_lblFutureBudgetStateLabel);

				AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow10Cell1", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell1);
			}
		}

		/// <summary>
		/// Follows the same pattern as the row 9 label. It is parented to row 10's first cell and
		/// has a fixed caption for the future budget state.
		/// </summary>
		public virtual void InitializeFutureBudgetStateLabelElement()
		{
			if (_lblFutureBudgetStateLabel == null)
			{
				var currentRepresentation = new StringValueWrapper("Future budget state: ");

				_lblFutureBudgetStateLabel = new MVCViewLabel("BusinessLine.App.AddAcquisition.lblFutureBudgetStateLabel")
				{
					Controller = this,
					Id = "lblFutureBudgetStateLabel",
					ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell1,
					HelpText = currentRepresentation,
					Title = currentRepresentation,
					Text = currentRepresentation
				};
				

				// As with the other label, the placeholder values are serialized into
				// "data-sentencevalues" only for a format wrapper.
				if (_lblFutureBudgetStateLabel.Text is StringFormatValueWrapper)
				{
					var valuesList = new List<object>();

					var stringFormatWrapper = _lblFutureBudgetStateLabel.Text as StringFormatValueWrapper;

					foreach (var value in stringFormatWrapper.Values)
					{
						valuesList.Add(new { Name = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
					}

					_lblFutureBudgetStateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
				}

				AddViewElementInstance("FutureBudgetStateLabel", _lblFutureBudgetStateLabel);
			}
		}

		/// <summary>
		/// Creates the middle "Field" cell of row 10, which holds only the future budget state
		/// combo.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow10Cell2Element()
		{
			if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell2 == null)
			{
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow10_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10
				};

				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The combo initializer is expected to assign _selFutureBudgetStateCombo before it
				// is added here. This cell's field is already set, so the combo can take it as its
				// parent.
				InitializeFutureBudgetStateComboElement();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell2.ChildElements.Add(_selFutureBudgetStateCombo);

				AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow10Cell2", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell2);
			}
		}

		#endregion

	}
}
