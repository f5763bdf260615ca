/*
 * Builds, on first request, part of the element tree for the commercial-term edit form: table
 * rows, their label and checkbox cells, and the labels and checkboxes inside them. Each Initialize
 * method creates its element only while its backing field is null, so later calls keep the same
 * instance. A row method assigns its own field first, then calls the cell initializers, and each
 * cell does the same for its child. Because ParentElement captures a field's value at
 * construction, this order is what gives every child a non-null parent. Checkboxes bind to nodes
 * of the edited item and, when that node is present and enabled, stamp it with an identifier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MetaElements;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Client;
using Fenlalio.ReferenceData.Mvc.Core.Controllers.Generated;
using AlneDex.Services.Community.Contracts.ReferenceData;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.ReferenceData.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Factories;

namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
	using Fenlalio.Translator.Services.Contracts.Common;
	using AlneDex.CommonBusiness.Mvc.Controllers.Generated;
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.Expressions;
	using Fenlalio.CommonLibrary.Linq;
	using Fenlalio.CommonLibrary.Services.Common;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Queries;
	using Fenlalio.CommonLibrary.Services.Contracts.Security;
	using Fenlalio.ReferenceData.Mvc.Client.Controllers;
	using Fenlalio.ReferenceData.Mvc.Core.Controllers;
	using Fenlalio.ReferenceData.Mvc.Core.Models;
	using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
	using Fenlalio.Translator.Mvc.Client;
	using Fenlalio.Translator.Services.Contracts.Client;

	using Fenlalio.CommonLibrary.MvcLib;

	/// <summary>
	/// Generated controller base class for EditCommercialTermRefDataController. This class provides the code behind
	/// for the <see cref="AlneDex.Mvc.Community.ReferenceData.Views.EditCommercialTermRefData.Index">ReferenceData.EditCommercialTermRefDataController.Index</see> view.
	/// </summary>
    public abstract partial class EditCommercialTermRefDataSupportControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCSupportControllerBase<AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditModel>
	{
	
		#region Element initialize


		/// <summary>
		/// Initializes the _chkEntryCustomsClearanceElementCheckBox element.
		/// </summary>
		public virtual void InitializeEntryCustomsClearanceElementCheckBoxElement()
		{
			// The null check makes the method idempotent; a second call leaves the existing
			// checkbox, its binding and its label link untouched.
			if (_chkEntryCustomsClearanceElementCheckBox == null)
			{
				// The help text is empty, and title shares the same wrapper instance rather than a
				// copy.
				var helpText = new StringValueWrapper("");var title = helpText;


				// ValueNode is a lambda, so Model and the edited item are read each time the
				// binding is evaluated, not at construction; evaluating it while the item has no
				// value would fail on .Value.
				_chkEntryCustomsClearanceElementCheckBox = new MVCViewCheckBox("Community.ReferenceData.EditCommercialTermRefData.chkEntryCustomsClearanceElementCheckBox")
				{Controller=this, Id="chkEntryCustomsClearanceElementCheckBox", Name="chkEntryCustomsClearanceElementCheckBox", ValueNode=()=>Model.CommercialTermRefDataItemBeingEdited.Value.EntryCustomsClearance, IsEnabled=true, ParentElement=_trRowEntryCustomsClearanceTdCellEntryCustomsClearanceState, HelpText=helpText, Title=title};

				// This copies whatever the label field holds now; if the label has not been
				// initialized yet, the link is null and stays null, because this block does not
				// run again.
				_chkEntryCustomsClearanceElementCheckBox.AssociatedLabel = _lblEntryCustomsClearanceLabel;
				// HasValue is tested first so that .Value is never read on an empty item; the node
				// identifier is only attached when the node exists and is enabled.
				if (Model.CommercialTermRefDataItemBeingEdited.HasValue && Model.CommercialTermRefDataItemBeingEdited.Value.EntryCustomsClearance != null  && Model.CommercialTermRefDataItemBeingEdited.Value.EntryCustomsClearance.IsEnabled)
				{
					// The identifier wraps the model node and records the checkbox name, a
					// readable label and the label's sentence code, tying the node back to this
					// control.
					var associatedNodeId = new MVCViewElementNodeIdentifier(Model.CommercialTermRefDataItemBeingEdited.Value.EntryCustomsClearance);
					associatedNodeId.Name = "chkEntryCustomsClearanceElementCheckBox";
					associatedNodeId.Label = new StringValueWrapper("Entry Customs Clearance");
					associatedNodeId.SentenceCode = new StringValueWrapper("Community.ReferenceData.EditCommercialTermRefData.lblEntryCustomsClearanceLabel");
					// The identifier is stored on the model node itself, so it survives apart from
					// the view element.
					Model.CommercialTermRefDataItemBeingEdited.Value.EntryCustomsClearance.NodeId = associatedNodeId;
				}
			}
		}

		/// <summary>
		/// Initializes the _trRowEntryDutiesAndTaxes element and child controls.
		/// </summary>
		public virtual void InitializeRowEntryDutiesAndTaxesElement()
		{
			// Repeated calls do nothing once the row exists, and its cells are not re-added.
			if (_trRowEntryDutiesAndTaxes == null)
			{

				// The row's parent is read from the header table field at this moment; if that
				// field is still null, the row's ParentElement stays null.
				_trRowEntryDutiesAndTaxes = new MVCViewTableRow() {Controller=this, Id="trRowEntryDutiesAndTaxes", ParentElement=_fdsElementDetailGenTblHeaderTableElement};
				// The cell collection must exist before the adds below.
				_trRowEntryDutiesAndTaxes.Cells = new MVCViewTableCellCollection();
				// The label cell is built before the state cell, so the label exists when the
				// checkbox copies it into AssociatedLabel; swapping these two pairs would leave
				// that link null.
				InitializeRowEntryDutiesAndTaxesCellEntryDutiesAndTaxesLabelElement();
				// Add receives the field set by the preceding call, so each initializer must run
				// before its Add.
				_trRowEntryDutiesAndTaxes.Cells.Add(_trRowEntryDutiesAndTaxesTdCellEntryDutiesAndTaxesLabel);

				InitializeRowEntryDutiesAndTaxesCellEntryDutiesAndTaxesStateElement();
				_trRowEntryDutiesAndTaxes.Cells.Add(_trRowEntryDutiesAndTaxesTdCellEntryDutiesAndTaxesState);
			}
		}

		/// <summary>
		/// Initializes the _trRowEntryDutiesAndTaxesTdCellEntryDutiesAndTaxesLabel element and child controls.
		/// </summary>
		public virtual void InitializeRowEntryDutiesAndTaxesCellEntryDutiesAndTaxesLabelElement()
		{
			// The parent row field is already assigned when the row method calls this, which is
			// why ParentElement is non-null on that path.
			if (_trRowEntryDutiesAndTaxesTdCellEntryDutiesAndTaxesLabel == null)
			{

				_trRowEntryDutiesAndTaxesTdCellEntryDutiesAndTaxesLabel = new MVCViewTableCell() {Controller=this, Id="trRowEntryDutiesAndTaxes_tdCellEntryDutiesAndTaxesLabel", ParentElement=_trRowEntryDutiesAndTaxes};
				// The child collection is created before the label is initialized and added.
				_trRowEntryDutiesAndTaxesTdCellEntryDutiesAndTaxesLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeEntryDutiesAndTaxesLabelElement();
				_trRowEntryDutiesAndTaxesTdCellEntryDutiesAndTaxesLabel.ChildElements.Add(_lblEntryDutiesAndTaxesLabel);
			}
		}

		/// <summary>
		/// Initializes the _lblEntryDutiesAndTaxesLabel element.
		/// </summary>
		public virtual void InitializeEntryDutiesAndTaxesLabelElement()
		{
			// Text, help text and title all share one wrapper holding the visible caption.
			if (_lblEntryDutiesAndTaxesLabel == null)
			{
				var helpText = new StringValueWrapper("Entry Duties And Taxes");var title = helpText;
				var text = helpText;


				// AssociatedElementId names the checkbox by its Id string, so this label and the
				// checkbox Id must stay in step.
				_lblEntryDutiesAndTaxesLabel = new MVCViewLabel("Community.ReferenceData.EditCommercialTermRefData.lblEntryDutiesAndTaxesLabel")
				{Controller=this, Id="lblEntryDutiesAndTaxesLabel", ParentElement=_trRowEntryDutiesAndTaxesTdCellEntryDutiesAndTaxesLabel, HelpText=helpText, Title=title, Text=text, AssociatedElementId="chkEntryDutiesAndTaxesElementCheckBox"};

				// This branch only runs when Text is a format wrapper; each of its values becomes
				// a pair with an empty key, and an absent value becomes an empty string.
				if (_lblEntryDutiesAndTaxesLabel.Text is StringFormatValueWrapper)
				{
					var stringFormatValueWrapper=_lblEntryDutiesAndTaxesLabel.Text as StringFormatValueWrapper;
					var textValues = new List<object>();
					// Example: format values "A" and an absent value give [{key:"", value:"A"},
					// {key:"", value:""}], serialized into the attribute below.
					foreach (var stringFormatWrapperValue in stringFormatValueWrapper.Values)
					{
						textValues.Add(new {key = string.Empty, value = stringFormatWrapperValue.HasValue ? stringFormatWrapperValue.Value : string.Empty});
					}
					// The JSON goes into the data-sentencevalues HTML attribute, where client-side
					// code can read the format arguments.
					_lblEntryDutiesAndTaxesLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textValues );
				}
			}
		}

		/// <summary>
		/// Initializes the _trRowEntryDutiesAndTaxesTdCellEntryDutiesAndTaxesState element and child controls.
		/// </summary>
		public virtual void InitializeRowEntryDutiesAndTaxesCellEntryDutiesAndTaxesStateElement()
		{
			// The state cell parents to the row field, which the row method assigns before calling
			// this.
			if (_trRowEntryDutiesAndTaxesTdCellEntryDutiesAndTaxesState == null)
			{

				_trRowEntryDutiesAndTaxesTdCellEntryDutiesAndTaxesState = new MVCViewTableCell() {Controller=this, Id="trRowEntryDutiesAndTaxes_tdCellEntryDutiesAndTaxesState", ParentElement=_trRowEntryDutiesAndTaxes};
				_trRowEntryDutiesAndTaxesTdCellEntryDutiesAndTaxesState.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeEntryDutiesAndTaxesElementCheckBoxElement();
				_trRowEntryDutiesAndTaxesTdCellEntryDutiesAndTaxesState.ChildElements.Add(_chkEntryDutiesAndTaxesElementCheckBox);
			}
		}

		/// <summary>
		/// Initializes the _chkEntryDutiesAndTaxesElementCheckBox element.
		/// </summary>
		public virtual void InitializeEntryDutiesAndTaxesElementCheckBoxElement()
		{
			// The same pattern as the customs-clearance checkbox: empty help text, binding to the
			// EntryDutiesAndTaxes node, and a link to the label.
			if (_chkEntryDutiesAndTaxesElementCheckBox == null)
			{
				var helpText = new StringValueWrapper("");var title = helpText;


				_chkEntryDutiesAndTaxesElementCheckBox = new MVCViewCheckBox("Community.ReferenceData.EditCommercialTermRefData.chkEntryDutiesAndTaxesElementCheckBox")
				{Controller=this, Id="chkEntryDutiesAndTaxesElementCheckBox", Name="chkEntryDutiesAndTaxesElementCheckBox", ValueNode=()=>Model.CommercialTermRefDataItemBeingEdited.Value.EntryDutiesAndTaxes, IsEnabled=true, ParentElement=_trRowEntryDutiesAndTaxesTdCellEntryDutiesAndTaxesState, HelpText=helpText, Title=title};

				// On the row path the label cell was initialized first, so this link receives the
				// constructed label.
				_chkEntryDutiesAndTaxesElementCheckBox.AssociatedLabel = _lblEntryDutiesAndTaxesLabel;
				// The short-circuit order stops .Value from being read when the item has no value,
				// and it skips disabled or absent nodes.
				if (Model.CommercialTermRefDataItemBeingEdited.HasValue && Model.CommercialTermRefDataItemBeingEdited.Value.EntryDutiesAndTaxes != null  && Model.CommercialTermRefDataItemBeingEdited.Value.EntryDutiesAndTaxes.IsEnabled)
				{
					var associatedNodeId = new MVCViewElementNodeIdentifier(Model.CommercialTermRefDataItemBeingEdited.Value.EntryDutiesAndTaxes);
					associatedNodeId.Name = "chkEntryDutiesAndTaxesElementCheckBox";
					associatedNodeId.Label = new StringValueWrapper("Entry Duties And Taxes");
					// The sentence code is the label's code, not the checkbox's, so the node
					// points at the label's translatable text.
					associatedNodeId.SentenceCode = new StringValueWrapper("Community.ReferenceData.EditCommercialTermRefData.lblEntryDutiesAndTaxesLabel");
					Model.CommercialTermRefDataItemBeingEdited.Value.EntryDutiesAndTaxes.NodeId = associatedNodeId;
				}
			}
		}

		/// <summary>
		/// Initializes the _trRow2State element and child controls.
		/// </summary>
		public virtual void InitializeRow2StateElement()
		{
			// Builds the Active row with the same label-then-check order as the duties row.
			if (_trRow2State == null)
			{

				// Like the other rows, it parents to the header table element as that field stands
				// at this moment.
				_trRow2State = new MVCViewTableRow() {Controller=this, Id="trRow2State", ParentElement=_fdsElementDetailGenTblHeaderTableElement};
				_trRow2State.Cells = new MVCViewTableCellCollection();
				InitializeRow2StateCellStateLabelElement();
				_trRow2State.Cells.Add(_trRow2StateTdCellStateLabel);

				InitializeRow2StateCellStateCheckElement();
				_trRow2State.Cells.Add(_trRow2StateTdCellStateCheck);
			}
		}

		/// <summary>
		/// Initializes the _trRow2StateTdCellStateLabel element and child controls.
		/// </summary>
		public virtual void InitializeRow2StateCellStateLabelElement()
		{
			if (_trRow2StateTdCellStateLabel == null)
			{

				// Only this label cell sets the "Label" CSS class; the duties label cell has none.
				_trRow2StateTdCellStateLabel = new MVCViewTableCell() {Controller=this, Id="trRow2State_tdCellStateLabel", CssClass="Label", ParentElement=_trRow2State};
				_trRow2StateTdCellStateLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeStateElementLabelElement();
				_trRow2StateTdCellStateLabel.ChildElements.Add(_lblStateElementLabel);
			}
		}

		/// <summary>
		/// Initializes the _lblStateElementLabel element.
		/// </summary>
		public virtual void InitializeStateElementLabelElement()
		{
			if (_lblStateElementLabel == null)
			{
				// The caption "Active" serves as help text, title and text through one shared
				// wrapper.
				var helpText = new StringValueWrapper("Active");var title = helpText;
				var text = helpText;


				// AssociatedElementId must match the Id given to the state checkbox for the label
				// to point at it.
				_lblStateElementLabel = new MVCViewLabel("Community.ReferenceData.EditCommercialTermRefData.lblStateElementLabel")
				{Controller=this, Id="lblStateElementLabel", ParentElement=_trRow2StateTdCellStateLabel, HelpText=helpText, Title=title, Text=text, AssociatedElementId="chkStateElementCheckBox"};

				// This is the same format-value serialization as the duties label; it has no
				// effect unless Text is a format wrapper.
				if (_lblStateElementLabel.Text is StringFormatValueWrapper)
				{
					var stringFormatValueWrapper=_lblStateElementLabel.Text as StringFormatValueWrapper;
					var textValues = new List<object>();
					foreach (var stringFormatWrapperValue in stringFormatValueWrapper.Values)
					{
						textValues.Add(new {key = string.Empty, value = stringFormatWrapperValue.HasValue ? stringFormatWrapperValue.Value : string.Empty});
					}
					_lblStateElementLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textValues );
				}
			}
		}

		/// <summary>
		/// Initializes the _trRow2StateTdCellStateCheck element and child controls.
		/// </summary>
		public virtual void InitializeRow2StateCellStateCheckElement()
		{
			// The state checkbox cell has no CSS class and parents to the row field set just
			// before.
			if (_trRow2StateTdCellStateCheck == null)
			{

				_trRow2StateTdCellStateCheck = new MVCViewTableCell() {Controller=this, Id="trRow2State_tdCellStateCheck", ParentElement=_trRow2State};
				_trRow2StateTdCellStateCheck.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Add uses whatever _chkStateElementCheckBox holds after this call returns, so
				// that call must assign the field or a null child is added.
				InitializeStateElementCheckBoxElement();
				_trRow2StateTdCellStateCheck.ChildElements.Add(_chkStateElementCheckBox);
			}
		}

		#endregion //Element initialize

	}
}
