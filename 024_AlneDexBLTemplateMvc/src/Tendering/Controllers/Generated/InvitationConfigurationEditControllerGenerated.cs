/*
 * Builds one branch of the view-element tree for the invitation configuration edit screen: a row,
 * its cell, a field set, a table of seven rows, and the first of those rows with a label cell
 * holding two labels. Each Initialize method creates its element only while its backing field is
 * null. It sets Controller and ParentElement, then calls the child initializers and adds each
 * child field. Last, it registers the element by name through AddViewElementInstance. Parents are
 * assigned before their children are built, so the call order matters.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
	using AlneDex.ProcurementProcedureProfile.Engine;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using System.Collections.Generic;
	using System.Resources;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.Framework;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MVC;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

	/// <summary>
	/// Controller to edit invitation config.
	/// </summary>
	public abstract partial class InvitationConfigurationEditControllerGenerated : ProcedureDocumentControllerBase<InvitationConfigurationEditModel>    {

		#region Element Definitions
			#region Root Element
		/// <summary>
		/// Initializes Row1 of type MVCViewTableRow.
		/// </summary>
		public virtual void InitializeRow1Element()
		{
			// The null check makes the method idempotent: a second call neither rebuilds the row
			// nor registers it again. ParentElement reads
			// _frmInvitationConfigurationTblInvitationTable, so if that field is still null here,
			// the cached row keeps a null parent.
			if (_trRow1 == null)
			{
				// The row's visibility is passed as a lambda over Model. It is true when any of
				// the five nodes is visible: public scope, category, usual and region supplier
				// selection, or manual invitation. For example, if only AllowManualInvitation is
				// visible, the row still shows. If all five are hidden, it is hidden.
				_trRow1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trRow1",
					IsVisible = (new DelegateValueWrapper<bool?>(() => { return Model.CurrentRequest.Value.PublicScope.IsVisible || Model.CurrentRequestInvitations.Value.SelectCategorySuppliers.IsVisible || Model.CurrentRequestInvitations.Value.SelectUsualSuppliers.IsVisible || Model.CurrentRequestInvitations.Value.SelectRegionSuppliers.IsVisible || Model.CurrentRequestInvitations.Value.AllowManualInvitation.IsVisible; })),
					ParentElement = _frmInvitationConfigurationTblInvitationTable
				};

				// The collection must exist before the cell is added. Assigning a new collection
				// here is tied to the first creation because of the null guard above.
				_trRow1.Cells = new MVCViewTableCellCollection();

				// _trRow1 is already assigned at this point, so the cell's ParentElement points at
				// this row. If InitializeRow1Cell1Element were called first on its own, the cell
				// would be cached with a null parent, and this call would not replace it.
				InitializeRow1Cell1Element();
				_trRow1.Cells.Add(_trRow1TdCell1);

				// Registration runs after the children are built. AddViewElementInstance is
				// therefore called innermost first: the field set's table, then the field set,
				// then the cell, then this row.
				AddViewElementInstance("Row1", _trRow1);
			}
		}
			#endregion
			#region Elements
		/// <summary>
		/// Initializes Row1Cell1 of type MVCViewTableCell.
		/// </summary>
		public virtual void InitializeRow1Cell1Element()
		{
			if (_trRow1TdCell1 == null)
			{
				// Same pattern one level down: the cell's parent is the row field set just before
				// this method is called from InitializeRow1Element.
				_trRow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trRow1_tdCell1",
					ParentElement = _trRow1
				};

				_trRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The field set is the cell's only child.
				InitializeInvitationScopeP2GenElement();
				_trRow1TdCell1.ChildElements.Add(_fdsInvitationScopeP2Gen);

				AddViewElementInstance("Row1Cell1", _trRow1TdCell1);
			}
		}

		/// <summary>
		/// Initializes InvitationScopeP2Gen of type MVCViewFieldSet.
		/// </summary>
		public virtual void InitializeInvitationScopeP2GenElement()
		{
			if (_fdsInvitationScopeP2Gen == null)
			{
				// A single StringValueWrapper instance serves as the help text, title and legend.
				// The literal is the text it wraps, while the constructor argument supplies the
				// sentence code.
				var helpSentenceFieldSetInvitationScopeP2Gen = new StringValueWrapper("Invitations Scope");
				_fdsInvitationScopeP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.InvitationConfigurationEdit.fdsInvitationScopeP2Gen")
				{
					Controller = this,
					Id = "fdsInvitationScopeP2Gen",
					ParentElement = _trRow1TdCell1,
					HelpText = helpSentenceFieldSetInvitationScopeP2Gen,
					Title = helpSentenceFieldSetInvitationScopeP2Gen,
					Legend = helpSentenceFieldSetInvitationScopeP2Gen
				};

				// This sentence code differs from the constructor's code by the
				// ScreenElementHelpText suffix, so the help text has a code of its own.
				_fdsInvitationScopeP2Gen.SentenceCode = "BusinessLine.Tendering.InvitationConfigurationEdit.fdsInvitationScopeP2Gen.ScreenElementHelpText";

				_fdsInvitationScopeP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeInvitationScopeP2GenInvitationScopeTableElement();
				_fdsInvitationScopeP2Gen.ChildElements.Add(_fdsInvitationScopeP2GenTblInvitationScopeTable);

				AddViewElementInstance("InvitationScopeP2Gen", _fdsInvitationScopeP2Gen);
			}
		}

		/// <summary>
		/// Initializes InvitationScopeP2GenInvitationScopeTable of type MVCViewTable.
		/// </summary>
		public virtual void InitializeInvitationScopeP2GenInvitationScopeTableElement()
		{
			if (_fdsInvitationScopeP2GenTblInvitationScopeTable == null)
			{
				// The table carries the CSS class "Form" and becomes the parent of every row built
				// below.
				_fdsInvitationScopeP2GenTblInvitationScopeTable = new MVCViewTable()
				{
					Controller = this,
					Id = "fdsInvitationScopeP2Gen_tblInvitationScopeTable",
					CssClass = "Form",
					ParentElement = _fdsInvitationScopeP2Gen
				};

				_fdsInvitationScopeP2GenTblInvitationScopeTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The seven rows are added in this order, which fixes their order among the
				// table's children. Each initializer runs just before its Add, so the field is
				// non-null when it is added. It also runs after this table is assigned, so every
				// row gets this table as its parent.
				InitializeInvitationScopeRowElement();
				_fdsInvitationScopeP2GenTblInvitationScopeTable.ChildElements.Add(_trInvitationScopeRow);

				InitializePublicScopeRowElement();
				_fdsInvitationScopeP2GenTblInvitationScopeTable.ChildElements.Add(_trPublicScopeRow);

				InitializeCategoryInvitationRowElement();
				_fdsInvitationScopeP2GenTblInvitationScopeTable.ChildElements.Add(_trCategoryInvitationRow);

				InitializeCategoryInvitationTableRowElement();
				_fdsInvitationScopeP2GenTblInvitationScopeTable.ChildElements.Add(_trCategoryInvitationTableRow);

				InitializeUsualSupplierInvitationRowElement();
				_fdsInvitationScopeP2GenTblInvitationScopeTable.ChildElements.Add(_trUsualSupplierInvitationRow);

				InitializeRegionInvitationRowElement();
				_fdsInvitationScopeP2GenTblInvitationScopeTable.ChildElements.Add(_trRegionInvitationRow);

				InitializeRegionInvitationTableRowElement();
				_fdsInvitationScopeP2GenTblInvitationScopeTable.ChildElements.Add(_trRegionInvitationTableRow);

				AddViewElementInstance("InvitationScopeP2GenInvitationScopeTable", _fdsInvitationScopeP2GenTblInvitationScopeTable);
			}
		}

		/// <summary>
		/// Initializes InvitationScopeRow of type MVCViewTableRow.
		/// </summary>
		public virtual void InitializeInvitationScopeRowElement()
		{
			if (_trInvitationScopeRow == null)
			{
				// The visibility lambda always returns false, so this row is hidden whatever the
				// model holds.
				_trInvitationScopeRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trInvitationScopeRow",
					IsVisible = (new DelegateValueWrapper<bool?>(() => { return false; })),
					ParentElement = _fdsInvitationScopeP2GenTblInvitationScopeTable
				};

				_trInvitationScopeRow.Cells = new MVCViewTableCellCollection();

				// The label cell is added before the value cell, which sets their order within the
				// row.
				InitializeInvitationScopeRowInvitationScopeLabelCellElement();
				_trInvitationScopeRow.Cells.Add(_trInvitationScopeRowTdInvitationScopeLabelCell);

				InitializeInvitationScopeRowInvitationScopeCellElement();
				_trInvitationScopeRow.Cells.Add(_trInvitationScopeRowTdInvitationScopeCell);

				AddViewElementInstance("InvitationScopeRow", _trInvitationScopeRow);
			}
		}

		/// <summary>
		/// Initializes InvitationScopeRowInvitationScopeLabelCell of type MVCViewTableCell.
		/// </summary>
		public virtual void InitializeInvitationScopeRowInvitationScopeLabelCellElement()
		{
			if (_trInvitationScopeRowTdInvitationScopeLabelCell == null)
			{
				// The CSS class "Label" marks this as the row's label cell. It holds the visible
				// caption and the hidden manual-invitation label.
				_trInvitationScopeRowTdInvitationScopeLabelCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trInvitationScopeRow_tdInvitationScopeLabelCell",
					CssClass = "Label",
					ParentElement = _trInvitationScopeRow
				};

				_trInvitationScopeRowTdInvitationScopeLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeInvitationScopeGenElement();
				_trInvitationScopeRowTdInvitationScopeLabelCell.ChildElements.Add(_lblInvitationScopeGen);

				InitializeInvitationScopeRowInvitationScopeLabelCellToRemoveManualSuppliersInvitationElement();
				_trInvitationScopeRowTdInvitationScopeLabelCell.ChildElements.Add(_trInvitationScopeRowTdInvitationScopeLabelCellLblToRemoveManualSuppliersInvitation);

				AddViewElementInstance("InvitationScopeRowInvitationScopeLabelCell", _trInvitationScopeRowTdInvitationScopeLabelCell);
			}
		}

		/// <summary>
		/// Initializes InvitationScopeGen of type MVCViewLabel.
		/// </summary>
		public virtual void InitializeInvitationScopeGenElement()
		{
			if (_lblInvitationScopeGen == null)
			{
				// As with the field set, one wrapper holding the caption is shared by the help
				// text, title and label text.
				var helpSentenceLabelInvitationScopeGen = new StringValueWrapper("Invitation Scope:");
				_lblInvitationScopeGen = new MVCViewLabel("BusinessLine.Tendering.InvitationConfigurationEdit.lblInvitationScopeGen")
				{
					Controller = this,
					Id = "lblInvitationScopeGen",
					ParentElement = _trInvitationScopeRowTdInvitationScopeLabelCell,
					HelpText = helpSentenceLabelInvitationScopeGen,
					Title = helpSentenceLabelInvitationScopeGen,
					Text = helpSentenceLabelInvitationScopeGen
				};

				// The block runs only when Text is a StringFormatValueWrapper. It then builds one
				// anonymous item per format value, with an empty SentenceCode and the value, or an
				// empty string when the value is missing. The list is serialized into the
				// data-sentencevalues HTML attribute.
				if (_lblInvitationScopeGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceItemsInvitationScopeGen = new List<object>();
					var stringFormatValueWrapperInvitationScopeGen = _lblInvitationScopeGen.Text as StringFormatValueWrapper;

					foreach (var value in stringFormatValueWrapperInvitationScopeGen.Values)
					{
						sentenceItemsInvitationScopeGen.Add(new { SentenceCode = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}

					_lblInvitationScopeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceItemsInvitationScopeGen);
				}

				AddViewElementInstance("InvitationScopeGen", _lblInvitationScopeGen);
			}
		}

		/// <summary>
		/// Initializes InvitationScopeRowInvitationScopeLabelCellLblToRemoveManualSuppliersInvitation of type MVCViewLabel.
		/// </summary>
		public virtual void InitializeInvitationScopeRowInvitationScopeLabelCellToRemoveManualSuppliersInvitationElement()
		{
			if (_trInvitationScopeRowTdInvitationScopeLabelCellLblToRemoveManualSuppliersInvitation == null)
			{
				// Unlike the caption label, this label is built without a sentence code. It is
				// bound to Model.ManualSuppliersInvitation through ValueNode, and its visibility
				// lambda always returns false.
				_trInvitationScopeRowTdInvitationScopeLabelCellLblToRemoveManualSuppliersInvitation = new MVCViewLabel()
				{
					Controller = this,
					Id = "trInvitationScopeRow_tdInvitationScopeLabelCell_lblToRemoveManualSuppliersInvitation",
					ValueNode = () => { return Model.ManualSuppliersInvitation; },
					IsVisible = (new DelegateValueWrapper<bool?>(() => { return false; })),
					ParentElement = _trInvitationScopeRowTdInvitationScopeLabelCell
				};

				// Text becomes the ManualSuppliersInvitation node when that node has a value and
				// null otherwise. This expression reads HasValue on the node itself.
				_trInvitationScopeRowTdInvitationScopeLabelCellLblToRemoveManualSuppliersInvitation.Text = Model.ManualSuppliersInvitation.HasValue ? Model.ManualSuppliersInvitation : null;

				// Same sentence-values step as for the caption label, applied to whatever Text now
				// holds.
				if (_trInvitationScopeRowTdInvitationScopeLabelCellLblToRemoveManualSuppliersInvitation.Text is StringFormatValueWrapper)
				{
					List<object> sentenceItemsInvitationScopeRowInvitationScopeLabelCellLblToRemoveManualSuppliersInvitation = new List<object>();
					var stringFormatValueWrapperInvitationScopeRowInvitationScopeLabelCellLblToRemoveManualSuppliersInvitation = _trInvitationScopeRowTdInvitationScopeLabelCellLblToRemoveManualSuppliersInvitation.Text as StringFormatValueWrapper;

					foreach (var value in stringFormatValueWrapperInvitationScopeRowInvitationScopeLabelCellLblToRemoveManualSuppliersInvitation.Values)
					{
						sentenceItemsInvitationScopeRowInvitationScopeLabelCellLblToRemoveManualSuppliersInvitation.Add(new { SentenceCode = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}

					_trInvitationScopeRowTdInvitationScopeLabelCellLblToRemoveManualSuppliersInvitation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceItemsInvitationScopeRowInvitationScopeLabelCellLblToRemoveManualSuppliersInvitation);
				}

				// Only when the node exists and is enabled is a node identifier attached to it.
				// The identifier is named with this label's Id, which links the model node back to
				// this element. A disabled or null node gets no NodeId from here.
				if (Model.ManualSuppliersInvitation != null && Model.ManualSuppliersInvitation.IsEnabled)
				{
					MVCViewElementNodeIdentifier _trInvitationScopeRowTdInvitationScopeLabelCellLblToRemoveManualSuppliersInvitationNodeId = new MVCViewElementNodeIdentifier(Model.ManualSuppliersInvitation);
					_trInvitationScopeRowTdInvitationScopeLabelCellLblToRemoveManualSuppliersInvitationNodeId.Name = "trInvitationScopeRow_tdInvitationScopeLabelCell_lblToRemoveManualSuppliersInvitation";
					Model.ManualSuppliersInvitation.NodeId = _trInvitationScopeRowTdInvitationScopeLabelCellLblToRemoveManualSuppliersInvitationNodeId;
				}

				// The registration name is shorter than both the element's Id and its field name,
				// so lookups must use this exact string.
				AddViewElementInstance("InvitationScopeRowInvitationScopeLabelCellToRemoveManualSuppliersInvitation", _trInvitationScopeRowTdInvitationScopeLabelCellLblToRemoveManualSuppliersInvitation);
			}
		}
			#endregion
		#endregion
	}
}
