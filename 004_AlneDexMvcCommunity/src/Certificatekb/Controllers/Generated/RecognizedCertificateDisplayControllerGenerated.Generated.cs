/*
 * Builds, lazily and at most once per controller instance, the view-element tree for the
 * allowed-actions table inside the general-information step of the main form. Each Initialize
 * method checks its backing field and returns at once if the field is already set; otherwise it
 * creates the element with Controller set to this controller, a fixed Id and ParentElement taken
 * from the parent's field, then initializes its children and adds them in order. Because
 * ParentElement is read from the parent's field at creation time, a parent must be initialized
 * before its children, or the child keeps a null parent. Row 0 pairs the "Company Accreditation:"
 * label with a Yes/No radio button group bound to the current certificate's RegisterCompany node,
 * followed by an empty validation cell.
 */
#pragma warning disable NI12R9304

using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Metamodel;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	public abstract partial class RecognizedCertificateDisplayControllerGenerated : CommunityControllerBase<RecognizedCertificateDisplayModel>
	{
#region Accessors
		#region Model bases for easier view coding
		#endregion
#endregion
		#region Constructor

		#endregion
		#region Initializers

		/// <summary>
		/// Entry point for the table subtree. The null check makes repeated calls no-ops, so the
		/// table and its rows are never rebuilt and no row is added twice; the whole subtree is
		/// built only on the first call.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableElement()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable == null)
			{
				// ParentElement is read from the field-set field right now, so the field set must
				// already be initialized when this runs; the table is styled with the "Form" CSS
				// class.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable = new MVCViewTable
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable",
					CssClass = "Form",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSet
				};

				// The child collection is created before any row is built. Each following pair
				// first guarantees the row field is non-null, then appends it, so the order of the
				// pairs fixes the rendered order Row0 through Row5. If a row was built earlier,
				// its initializer returns early and the existing instance is appended.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow0Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0);
				InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow1Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1);
				InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow2Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2);
				InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow3Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3);
				InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow4Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4);
				InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow5Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5);
			}
		}

		/// <summary>
		/// Builds row 0, whose three cells follow a label / field / validation layout,
		/// distinguished only by their CssClass values.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow0Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0 == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0 = new MVCViewTableRow
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow0",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable
				};

				// Cells are added in the order Cell1, Cell2, Cell3. This order matters beyond
				// layout: Cell1 creates the label that Cell2's radio group links to as its
				// AssociatedLabel.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow0Cell1Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell1);
				InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow0Cell2Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell2);
				InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow0Cell3Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell3);
			}
		}

		/// <summary>
		/// Label cell of row 0; its only child is the RegisterCompany label.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow0Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell1 == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow0_tdCell1",
					CssClass = "Label",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0
				};
				// The collection must exist before the label is added; the label's own
				// ParentElement points back to this cell field, which is set just above.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRegisterCompanyLabelElement();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell1.ChildElements.Add(_lblRegisterCompanyLabel);
			}
		}

		/// <summary>
		/// Creates the label for the RegisterCompany radio group. Its AssociatedElementId equals
		/// the radio group's Id, "rdbgRegisterCompany", which is how the label is tied to that
		/// input.
		/// </summary>
		public virtual void InitializeRegisterCompanyLabelElement()
		{
			if (_lblRegisterCompanyLabel == null)
			{
				// Records the screen code that prefixes the sentence code passed to the label
				// below.
				IncludedScreenCodes.AddIfNew("Community.Certificatekb.RecognizedCertificateDisplay");
				// The label is constructed from a sentence code and is given a literal English
				// text next, so it has both a sentence code and display text.
				_lblRegisterCompanyLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateDisplay.rdbgRegisterCompany")
				{
					Controller = this,
					Id = "lblRegisterCompanyLabel",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell1,
					AssociatedElementId = "rdbgRegisterCompany"
				};

				// Plain display text; it is also repeated as the Label of the node identifier
				// built in InitializeRegisterCompanyElement.
				_lblRegisterCompanyLabel.Text = new StringValueWrapper("Company Accreditation:");

				// Runs only when the label text is a format wrapper that carries substitution
				// values. Those values are then exposed to the page through a data attribute.
				if (_lblRegisterCompanyLabel.Text is StringFormatValueWrapper)
				{
					// One entry per format value, in the same order as Values, so positions in the
					// serialized array match the placeholders they fill.
					List<object> argumentsAsSentenceParameters = new List<object>();

					StringFormatValueWrapper registerCompanyText = _lblRegisterCompanyLabel.Text as StringFormatValueWrapper;

					foreach (var item in registerCompanyText.Values)
					{
						// Each entry has an empty Type and either the value or an empty string.
						// Example: values [A, missing] become [{Type:"", Value:A}, {Type:"",
						// Value:""}]. A missing value still produces an entry, so later positions
						// do not shift.
						argumentsAsSentenceParameters.Add(new { Type = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}

					// The list is serialized by JsonHelper into the label's "data-sentencevalues"
					// HTML attribute.
					_lblRegisterCompanyLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argumentsAsSentenceParameters);
				}
			}
		}

		/// <summary>
		/// Field cell of row 0; hosts the RegisterCompany radio group.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow0Cell2Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell2 == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell2 = new MVCViewTableCell
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow0_tdCell2",
					CssClass = "Field",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0
				};
				// The radio group's initializer reads this cell field for its ParentElement, so
				// the cell must be assigned before the call below.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRegisterCompanyElement();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell2.ChildElements.Add(_rdbgRegisterCompany);
			}
		}

		/// <summary>
		/// Creates the Yes/No radio button group for RegisterCompany. It relies on
		/// _lblRegisterCompanyLabel already being set, which holds when it is reached through row
		/// 0, since Cell1 is built before Cell2.
		/// </summary>
		public virtual void InitializeRegisterCompanyElement()
		{
			if (_rdbgRegisterCompany == null)
			{
				// A single empty wrapper instance is shared as both HelpText and Title.
				StringValueWrapper helpText = new StringValueWrapper("");
				// ValueNode is a lambda, so the model value is read when it is evaluated, not now.
				// The constructor takes the false-text sentence code, while both codes are passed
				// to the item creator below.
				_rdbgRegisterCompany = new MVCViewRadioButtonGroup("Community.Certificatekb.RecognizedCertificateDisplay.rdbgRegisterCompanyFalseText")
				{
					Controller = this,
					Id = "rdbgRegisterCompany",
					Name = "rdbgRegisterCompany",
					ValueNode = () => Model.CurrentRecognizedCertificate.Value.RegisterCompany,
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell2,
					HelpText = helpText,
					Title = helpText,
				};

				// Back-link from the input to its label, the counterpart of the label's
				// AssociatedElementId.
				_rdbgRegisterCompany.AssociatedLabel = _lblRegisterCompanyLabel;

				// Unlike ValueNode, this reads
				// Model.CurrentRecognizedCertificate.Value.RegisterCompany immediately, at
				// initialization time. It supplies the display texts "Yes" and "No" together with
				// the true and false sentence codes, in that order.
				_rdbgRegisterCompany.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgRegisterCompany, Model.CurrentRecognizedCertificate.Value.RegisterCompany,
					new StringValueWrapper("Yes"),
					new StringValueWrapper("No"),
					"Community.Certificatekb.RecognizedCertificateDisplay.rdbgRegisterCompanyTrueText",
					"Community.Certificatekb.RecognizedCertificateDisplay.rdbgRegisterCompanyFalseText");

				// The conditions short-circuit from left to right: HasValue is checked before
				// Value is read, the node must be non-null, and only enabled nodes get an
				// identifier. A disabled or absent node keeps whatever NodeId it already had.
				if (Model.CurrentRecognizedCertificate.HasValue && Model.CurrentRecognizedCertificate.Value.RegisterCompany != null && Model.CurrentRecognizedCertificate.Value.RegisterCompany.IsEnabled)
				{
					// The identifier attaches this control's name, label text and sentence code to
					// the model node, so the node can be matched back to the "rdbgRegisterCompany"
					// control. Its values repeat those used by the label and the radio group
					// above; change them together.
					MVCViewElementNodeIdentifier registerCompanyIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.RegisterCompany);
					registerCompanyIdentifier.Name = "rdbgRegisterCompany";
					registerCompanyIdentifier.Label = new StringValueWrapper("Company Accreditation:");
					registerCompanyIdentifier.SentenceCode = new StringValueWrapper("Community.Certificatekb.RecognizedCertificateDisplay.rdbgRegisterCompany");
					Model.CurrentRecognizedCertificate.Value.RegisterCompany.NodeId = registerCompanyIdentifier;
				}
			}
		}

		/// <summary>
		/// Validation cell of row 0. It is created with the "Validation" CSS class but gets no
		/// child collection and no children.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow0Cell3Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell3 == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell3 = new MVCViewTableCell
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow0_tdCell3",
					CssClass = "Validation",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0
				};
			}
		}

		/// <summary>
		/// Builds row 1 with the same three-cell pattern and early-return guard as row 0. Its
		/// ParentElement is the table field, so the table must exist first.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow1Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1 == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1 = new MVCViewTableRow
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow1",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable
				};

				// Cells are created and appended in order Cell1, Cell2, Cell3; each initializer
				// guarantees its field is set before the Add that follows it.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow1Cell1Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell1);
				InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow1Cell2Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell2);
				InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow1Cell3Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell3);
			}
		}

#endregion Initializers
	}

}
