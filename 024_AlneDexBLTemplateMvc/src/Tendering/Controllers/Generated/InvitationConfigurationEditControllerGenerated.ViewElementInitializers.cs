/*
 * Builds part of a view-element tree for the invitation configuration edit page. The tree is a
 * table row with a label cell and a second cell; the second cell holds a form table whose first
 * row contains a repeater of category rows. Each fixed element has an initializer that creates it
 * once, stores it in a field, builds its children through further initializers and registers it by
 * name with AddViewElementInstance. A child reads its parent from that parent's field, so each
 * parent field is set before its children are initialized. Elements for each repeated row are not
 * cached in fields; a creator delegate builds them for each model item, with Ids made from the row
 * index.
 */
using System.Collections.Generic;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    ///	The base class for <see cref="InvitationConfigurationEditController"/>, implements the View functionality.
    /// </summary>
	public abstract partial class InvitationConfigurationEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase < AlneDex.BLTemplate.Mvc.Tendering.Models.InvitationConfigurationEditModel >
    {
#region View Element Initializers

		/// <summary>
		/// Initializes the tdCell1 element
		/// </summary>
		public virtual void InitializeCategoryInvitationTableRowCell1Element()
		{
			// The null check makes repeated calls harmless: once the cell exists, later calls
			// neither rebuild it nor register it a second time.
			if (this._trCategoryInvitationTableRowTdCell1 == null)
			{
				// The alias refers to this same instance, so assigning through controller sets
				// this controller's own field.
				InvitationConfigurationEditControllerGenerated controller = (this);

				 // ParentElement takes whatever the row field holds when this method runs.
				 MVCViewTableCell	__trCategoryInvitationTableRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = (MVCControllerBase)this, Id = "trCategoryInvitationTableRow_tdCell1", CssClass = "Label", ParentElement = (MVCViewElement)this._trCategoryInvitationTableRow
                };

				// The field must be set before the label is initialized, because the label's
				// initializer reads this field as its ParentElement and would otherwise get null.
				controller._trCategoryInvitationTableRowTdCell1 = __trCategoryInvitationTableRowTdCell1;

				// Child Elements

				((MVCViewCompositeElement<MVCViewElement>) 	this._trCategoryInvitationTableRowTdCell1).ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The label initializer has its own null guard, so an existing label is reused;
				// the Add below then appends whatever the label field holds.
				this.InitializeCategoryInvitationTableLabelElement();

				((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>) 	this._trCategoryInvitationTableRowTdCell1).ChildElements).Add((MVCViewElement)this._spnCategoryInvitationTableLabel);

				// Registration happens only after the children are attached, so the registered
				// cell already has its label.
				this.AddViewElementInstance("CategoryInvitationTableRowCell1", this._trCategoryInvitationTableRowTdCell1);
			}
		}
		#endregion

		#region View Element Initializers

		/// <summary>
		/// Initializes the spn element
		/// </summary>
		public virtual void InitializeCategoryInvitationTableLabelElement()
		{
			// As with the other initializers, the guard keeps a second call from creating or
			// registering another span.
			if (_spnCategoryInvitationTableLabel == null)
			{
				// HelpText and Title share this wrapper. Text gets a separate wrapper with the
				// same format string and the same value. The model's
				// CategorizationSystemUniqueName fills the {0} placeholder.
				var translations = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("Classification System {0}:"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { base.Model.CategorizationSystemUniqueName })
                };

				 // ParentElement is read from the cell field. When this runs from the Cell1
				 // initializer, that field has already been assigned.
				 MVCViewSpan	__spnCategoryInvitationTableLabel = new MVCViewSpan("BusinessLine.Tendering.InvitationConfigurationEdit.spnCategoryInvitationTableLabel")
                {
                    Controller = (MVCControllerBase)this, Id = "spnCategoryInvitationTableLabel", ParentElement = _trCategoryInvitationTableRowTdCell1, HelpText = translations, Title = translations, Text = new StringFormatValueWrapper()
                    {
                        FormatString = new StringValueWrapper("Classification System {0}:"),
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { base.Model.CategorizationSystemUniqueName })
                    }
                };
				_spnCategoryInvitationTableLabel = __spnCategoryInvitationTableLabel;

				// Text was just assigned a StringFormatValueWrapper, so for the span built above
				// this branch is taken.
				if (_spnCategoryInvitationTableLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					// Builds a list with one anonymous entry whose Key is empty and whose Value is
					// the unique name as a string. When HasValue is false, Value is the empty
					// string instead.
					var _valueWrapperValues = new List<object>() { new 
					{ Key = string.Empty, Value = base.Model.CategorizationSystemUniqueName.HasValue ? base.Model.CategorizationSystemUniqueName.Value.ToString() : string.Empty } };

                    // The values list is serialized with the library's HTML-attribute JSON helper
                    // and stored in the data-sentencevalues attribute of the span.
                    _spnCategoryInvitationTableLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_valueWrapperValues);
				}

				// The span is registered under the name "CategoryInvitationTableLabel", alongside
				// the cells and table.
				this.AddViewElementInstance("CategoryInvitationTableLabel", _spnCategoryInvitationTableLabel);
			}
		}
		#endregion

		#region View Element Initializers

		/// <summary>
		/// Initializes the tdCell2 element
		/// </summary>
		public virtual void InitializeCategoryInvitationTableRowCell2Element()
		{
			// Same create-once pattern as the first cell, but without a CssClass. This cell's only
			// child is the form table.
			if (this._trCategoryInvitationTableRowTdCell2 == null)
			{
				InvitationConfigurationEditControllerGenerated controller = (this);

				 MVCViewTableCell	__trCategoryInvitationTableRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = (MVCControllerBase)this, Id = "trCategoryInvitationTableRow_tdCell2", ParentElement = (MVCViewElement)this._trCategoryInvitationTableRow
                };

				// This field is assigned before the grid is initialized, because the grid reads it
				// as its ParentElement.
				controller._trCategoryInvitationTableRowTdCell2 = __trCategoryInvitationTableRowTdCell2;

				// Child Elements

				((MVCViewCompositeElement<MVCViewElement>) 	this._trCategoryInvitationTableRowTdCell2).ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Builds the grid, or reuses an existing one, before appending the grid field as
				// this cell's child.
				this.InitializeCategoryInvitationTableGridElement();

				((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>) 	this._trCategoryInvitationTableRowTdCell2).ChildElements).Add((MVCViewElement)this._tblCategoryInvitationTableGrid);

				this.AddViewElementInstance("CategoryInvitationTableRowCell2", this._trCategoryInvitationTableRowTdCell2);
			}
		}
		#endregion

		#region View Element Initializers

		/// <summary>
		/// Initializes the tblElement
		/// </summary>
		public virtual void InitializeCategoryInvitationTableGridElement()
		{
			// Creates the form table (CssClass "Form") once and fills it with three rows.
			if (this._tblCategoryInvitationTableGrid == null)
			{
				InvitationConfigurationEditControllerGenerated controller = (this);

				 MVCViewTable	__tblCategoryInvitationTableGrid = new MVCViewTable(null)
                {
                    Controller = (MVCControllerBase)this, Id = "tblCategoryInvitationTableGrid", CssClass = "Form", ParentElement = (MVCViewElement)this._trCategoryInvitationTableRowTdCell2
                };

				// Set before the row initializers run, because each row uses this field as its
				// ParentElement.
				controller._tblCategoryInvitationTableGrid = __tblCategoryInvitationTableGrid;

				// Child Elements

				((MVCViewCompositeElement<MVCViewElement>) 	this._tblCategoryInvitationTableGrid).ChildElements = new MVCViewElementCollection<MVCViewElement>();
				

				// The order of the initialize-and-Add pairs fixes the row order: categories grid
				// row, then buttons row, then separator row.
				this.InitializeCategoryInvitationTableGridCategoriesGridRowElement();

				((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>) 	this._tblCategoryInvitationTableGrid).ChildElements).Add((MVCViewElement)this._tblCategoryInvitationTableGridTrCategoriesGridRow);
				this.InitializeCategoryInvitationTableGridCategoriesButtonsRowElement();

				((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>) 	this._tblCategoryInvitationTableGrid).ChildElements).Add((MVCViewElement)this._tblCategoryInvitationTableGridTrCategoriesButtonsRow);
				// The separator row is appended last, so it ends up after the buttons row in
				// ChildElements.
				this.InitializeCategoryInvitationTableGridRowSeparator3Element();

				((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>) 	this._tblCategoryInvitationTableGrid).ChildElements).Add((MVCViewElement)this._tblCategoryInvitationTableGridTrRowSeparator3);
				// The table is registered only after all three rows are attached.
				this.AddViewElementInstance("CategoryInvitationTableGrid", this._tblCategoryInvitationTableGrid);
			}
		}
		#endregion

		#region View Element Initializers

		/// <summary>
		/// Initializes the trElement
		/// </summary>
		public virtual void InitializeCategoryInvitationTableGridCategoriesGridRowElement()
		{
			// A row keeps its children in a Cells collection of table cells rather than in
			// ChildElements.
			if (this._tblCategoryInvitationTableGridTrCategoriesGridRow == null)
			{
				InvitationConfigurationEditControllerGenerated controller = (this);

				 MVCViewTableRow	__trApprovalModalTrCategoriesGridRow = new MVCViewTableRow(null)
                {
                    Controller = (MVCControllerBase)this, Id = "tblCategoryInvitationTableGrid_trCategoriesGridRow", ParentElement = (MVCViewElement)this._tblCategoryInvitationTableGrid
                };

				// Assigning the row field here lets the cell initializer below pick up this row as
				// its parent.
				controller._tblCategoryInvitationTableGridTrCategoriesGridRow = __trApprovalModalTrCategoriesGridRow;

				// Child Elements

				_tblCategoryInvitationTableGridTrCategoriesGridRow.Cells = new MVCViewTableCellCollection();
				
				// Initializes the single cell of this row; that cell holds the categories
				// repeater.
				this.InitializeCategoryInvitationTableGridCategoriesGridRowCell1Element();

				((CustomList<MVCViewTableCell>) 
				_tblCategoryInvitationTableGridTrCategoriesGridRow.Cells).Add(_tblCategoryInvitationTableGridTrCategoriesGridRowTdCell1);

				this.AddViewElementInstance("CategoryInvitationTableGridCategoriesGridRow", this._tblCategoryInvitationTableGridTrCategoriesGridRow);
			}
		}

		/// <summary>
		/// Initializes the td element
		/// </summary>
		public virtual void InitializeCategoryInvitationTableGridCategoriesGridRowCell1Element()
		{
			// Created once. This cell's only child is the categories repeater.
			if (this._tblCategoryInvitationTableGridTrCategoriesGridRowTdCell1 == null)
			{
				InvitationConfigurationEditControllerGenerated controller = (this);

				 MVCViewTableCell	__tblCategoryInvitationTableGridTrCategoriesGridRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = (MVCControllerBase)this, Id = "tblCategoryInvitationTableGrid_trCategoriesGridRow_tdCell1", ParentElement = (MVCViewElement)this._tblCategoryInvitationTableGridTrCategoriesGridRow
                };

				// The repeater initializer reads this field as its ParentElement, so it must be
				// assigned first.
				controller._tblCategoryInvitationTableGridTrCategoriesGridRowTdCell1 = __tblCategoryInvitationTableGridTrCategoriesGridRowTdCell1;

				// Child Elements

				((MVCViewCompositeElement<MVCViewElement>) 	this._tblCategoryInvitationTableGridTrCategoriesGridRowTdCell1).ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The repeater initializer is guarded like the others, so a repeater that already
				// exists is reused here.
				this.InitializeCategoriesRepeaterElement();

				((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>) 	this._tblCategoryInvitationTableGridTrCategoriesGridRowTdCell1).ChildElements).Add((MVCViewElement)this._rptCategoriesRepeater);
				
				// The cell is registered only after the repeater has been attached as its child.
				this.AddViewElementInstance("CategoryInvitationTableGridCategoriesGridRowCell1", this._tblCategoryInvitationTableGridTrCategoriesGridRowTdCell1);
			}
		}
		#endregion

		#region View Element Initializers

		/// <summary>
		/// Initializes the repeater element
		/// </summary>
		public virtual void InitializeCategoriesRepeaterElement()
		{
			// ValueNode is a lambda, so the model's ManuallyIntroducedCategories node is looked up
			// each time the lambda is evaluated, not when the repeater is created.
			if (this._rptCategoriesRepeater == null)
			{
				this._rptCategoriesRepeater = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater(null)
                {
                    Controller = (MVCControllerBase)this, Id = "rptCategoriesRepeater", ValueNode = () => base.Model.CurrentRequestInvitations.Value.ManuallyIntroducedCategories, ParentElement = (MVCViewElement)this._tblCategoryInvitationTableGridTrCategoriesGridRowTdCell1
                };
				// The repeater invokes this delegate for each item with its row index. It builds a
				// repeater element holding one item, and that item holds one table row.
				var repeaterCreator = new MVCViewRepeaterElementCreator<InvitationCategoryModelValueNode>((rowIdxCategoriesRepeater, item) =>
				{
					var repeaterElement = new MVCViewRepeaterElement(this._rptCategoriesRepeater, rowIdxCategoriesRepeater, null)
                    {
                        Controller = (MVCControllerBase)this
                    };
					var repeaterItem = new MVCViewRepeaterElementItem(repeaterElement, null)
                    {
                        ParentElement = repeaterElement
                    };
					repeaterElement.Items.Add(repeaterItem);
        
					// The row's parent is the repeater item, not the repeater itself. The row is
					// built fresh on each call and is neither stored in a field nor registered by
					// name.
					var trElement = this.InitializeCategoryRowElement(repeaterItem, item, rowIdxCategoriesRepeater);
					repeaterItem.Elements.Add(trElement);

					return repeaterElement;
				});

				// Unlike ValueNode, the categories node passed here is read from the model
				// immediately, at the moment this statement runs.
				this._rptCategoriesRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<
				AlneDex.Mvc.Marketplace.Tendering.Models.InvitationCategoryModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.InvitationCategoryModel>
                (base.Model.CurrentRequestInvitations.Value.ManuallyIntroducedCategories, repeaterCreator);

				// NodeId is assigned only when the invitations have a value, the categories node
				// is non-null and the node is enabled. In every other case the node's NodeId is
				// left unchanged.
				if (base.Model.CurrentRequestInvitations.HasValue && 
					!object.ReferenceEquals(base.Model.CurrentRequestInvitations.Value.ManuallyIntroducedCategories, null) && 
					base.Model.CurrentRequestInvitations.Value.ManuallyIntroducedCategories.IsEnabled)
				{
					// The identifier wraps the categories node and takes the repeater's Id as its
					// Name, which ties the model node to "rptCategoriesRepeater".
					var newId = new MVCViewElementNodeIdentifier(base.Model.CurrentRequestInvitations.Value.ManuallyIntroducedCategories);
					newId.Name = "rptCategoriesRepeater";

					base.Model.CurrentRequestInvitations.Value.ManuallyIntroducedCategories.NodeId = newId;
				}

				// The repeater is registered here; the per-row elements that the creator builds
				// later are not.
				this.AddViewElementInstance("CategoriesRepeater", this._rptCategoriesRepeater);
			}
		}
		/// <summary>
		/// Initializes the trCategoryRow element
		/// </summary>
		public virtual MVCViewTableRow InitializeCategoryRowElement(MVCViewElement parent, InvitationCategoryModelValueNode item, int rowIdxCategoriesRepeater)
		{
			// The Id includes the row index, so row 2 gets "trCategoryRow_2". This keeps Ids
			// distinct across repeated rows.
			var __trCategoryRow = new MVCViewTableRow(null)
            {
                Controller = (MVCControllerBase)this, Id = string.Format("trCategoryRow_{0}", rowIdxCategoriesRepeater), ParentElement = parent
            };
			var _trCategoryRow = __trCategoryRow;

			// Child Elements

			_trCategoryRow.Cells = new MVCViewTableCellCollection();
			
			// Child Elements

			var tdCell1 = InitializeCategoryRowCell1Element(_trCategoryRow, item, rowIdxCategoriesRepeater);

			((CustomList<MVCViewTableCell>)_trCategoryRow.Cells).Add(tdCell1);
			// The new row is returned to the creator delegate, which adds it to the repeater
			// item's Elements.
			return _trCategoryRow;
		}

		/// <summary>
		/// Initializes the tdCell1 element
		/// </summary>
		public virtual MVCViewTableCell InitializeCategoryRowCell1Element(MVCViewElement parent, InvitationCategoryModelValueNode item, int rowIdxCategoriesRepeater)
		{
			// The cell Id extends the row Id, so row 2 gives "trCategoryRow_2_tdCell1".
			var __tdCell1 = new MVCViewTableCell(null)
            {
                Controller = (MVCControllerBase)this, Id = string.Format("trCategoryRow_{0}_tdCell1", rowIdxCategoriesRepeater), ParentElement = parent
            };
			var _tdCell1 = __tdCell1;

			// Child Elements

			_tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			// Child Elements

			var spnCategoryCodeAndReference = InitializeCategoryRowCell1CategoryCodeAndReferenceSpanElement(_tdCell1, item, rowIdxCategoriesRepeater);

			((CustomList<MVCViewElement>)_tdCell1.ChildElements).Add(spnCategoryCodeAndReference);
			
			// Child Elements

			var spacer = InitializeCategoryRowCell1SpacerElement(_tdCell1, item, rowIdxCategoriesRepeater);

			((CustomList<MVCViewElement>)_tdCell1.ChildElements).Add(spacer);
			
			// Child Elements

			var imgRemoveCategory = InitializeRemoveCategoryImgElement(_tdCell1, item, rowIdxCategoriesRepeater);

			((CustomList<MVCViewElement>)_tdCell1.ChildElements).Add(imgRemoveCategory);
			// The cell holds three children in this order: the code-and-reference span, a spacer
			// and the remove-category image. Each is built with this cell as its parent and with
			// the same item and row index.
			return _tdCell1;
		}
		#endregion
	}
}
