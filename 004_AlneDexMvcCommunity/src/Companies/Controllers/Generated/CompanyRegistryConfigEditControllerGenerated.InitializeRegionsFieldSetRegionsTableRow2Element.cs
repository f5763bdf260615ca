/*
 * Builds the view element tree for the second row of the regions table: one cell spanning three
 * columns that holds a repeater, which for each field group in the model's config produces two
 * line breaks and a field set with a table. The row, cell and repeater are kept in fields, created
 * only once behind null checks, and each initializer assigns its own field before calling the next
 * one, so calling the row initializer builds the whole fixed chain. Elements for each group are
 * not cached: the repeater's creator delegate builds them fresh for every row, and the row index
 * goes into their Ids so repeated copies stay distinct.
 */
#region using statements

using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.Mvc.Community.Companies.Models;

#endregion

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated {
	/// <summary>
	/// Represents the generated controller's base class of the CompanyRegistryConfigEdit controller, providing the control/action flow for the CompanyRegistryConfig class
	/// </summary>
	public abstract partial class CompanyRegistryConfigEditControllerGenerated : CommunityControllerBase<CompanyRegistryConfigEditModel> {



		/// <summary>
		/// Initializes the _fdsRegionsFieldSetTblRegionsTableTrRow2's MVCViewTableRow element
		/// </summary>
		public virtual void InitializeRegionsFieldSetRegionsTableRow2Element() {
			// The null check makes repeated calls keep the existing row instead of rebuilding it.
			if (_fdsRegionsFieldSetTblRegionsTableTrRow2 == null) {
				// The parent table field is read as it stands; this method does not initialize it,
				// so its value here depends on what ran earlier.
				_fdsRegionsFieldSetTblRegionsTableTrRow2 = new MVCViewTableRow { Controller = this, Id = "fdsRegionsFieldSet_tblRegionsTable_trRow2", ParentElement = _fdsRegionsFieldSetTblRegionsTable };

				_fdsRegionsFieldSetTblRegionsTableTrRow2.Cells = new MVCViewTableCellCollection();
				// This call must come after the row field is assigned, because the cell takes that
				// field as its ParentElement.
				InitializeScreenPreviewCellElement();
				_fdsRegionsFieldSetTblRegionsTableTrRow2.Cells.Add(_tdScreenPreviewCell);
			}
		}

		/// <summary>
		/// Initializes the _tdScreenPreviewCell's MVCViewTableCell element
		/// </summary>
		public virtual void InitializeScreenPreviewCellElement() {
			// As with the row, an existing cell is kept and its child repeater is not built again.
			if (_tdScreenPreviewCell == null) {
				_tdScreenPreviewCell = new MVCViewTableCell { Controller = this, Id = "tdScreenPreviewCell", ParentElement = _fdsRegionsFieldSetTblRegionsTableTrRow2, ColumnSpan = new IntValueWrapper(3) };

				_tdScreenPreviewCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell field is already set at this point, which the repeater needs for its
				// ParentElement.
				InitializeScreenPreviewElement();
				_tdScreenPreviewCell.ChildElements.Add(_rptScreenPreview);

				_tdScreenPreviewCell.ColumnSpan = new IntValueWrapper(3); 
			}
		}

		/// <summary>
		/// Initializes the _rptScreenPreview's MVCViewRepeater element
		/// </summary>
		public virtual void InitializeScreenPreviewElement() {
			if (_rptScreenPreview == null) {
				// ValueNode is a delegate, so the field groups are read each time the repeater
				// evaluates it, not fixed at construction.
				var rpt = new MVCViewRepeater {
					Controller = this, Id = "rptScreenPreview", ValueNode = () => Model.Config.Value.FieldGroups, ParentElement = _tdScreenPreviewCell};
				// The field is set before the creator delegate is defined because the delegate
				// uses _rptScreenPreview as the owner of every repeater element it builds.
				_rptScreenPreview = rpt;

				MVCViewRepeaterElementCreator<CompanyRegistryFieldGroupModelValueNode> rptScreenPreviewElementCreatorDelegate = null;
				// For one field group at a given row index, this creates a repeater element
				// holding a single item, then adds br1, br2 and the field set to that item in this
				// order. For row 2 the field set gets the Id "fdsFieldGroup_2".
				rptScreenPreviewElementCreatorDelegate = (rowIdxScreenPreview, item) => {
					var previewItem = new MVCViewRepeaterElement(_rptScreenPreview, rowIdxScreenPreview, null) { Controller = this };
					var rpteRepeaterElementItem = new MVCViewRepeaterElementItem(previewItem, null);
					rpteRepeaterElementItem.ParentElement = previewItem;
					previewItem.Items.Add(rpteRepeaterElementItem);
					var brkbr1 = InitializeScreenPreviewPreviewItembr1Element(rpteRepeaterElementItem, item, rowIdxScreenPreview);
					rpteRepeaterElementItem.Elements.Add(brkbr1);
					var brkbr2 = InitializeScreenPreviewPreviewItembr2Element(rpteRepeaterElementItem, item, rowIdxScreenPreview);
					rpteRepeaterElementItem.Elements.Add(brkbr2);
					var fdsFieldGroup = InitializeFieldGroupElement(rpteRepeaterElementItem, item, rowIdxScreenPreview);
					rpteRepeaterElementItem.Elements.Add(fdsFieldGroup);

					return previewItem;

				};
				// Unlike the check below, this line reads Model.Config.Value.FieldGroups directly
				// when the creator is built.
				_rptScreenPreview.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<CompanyRegistryFieldGroupModelValueNode, CompanyRegistryFieldGroupModel>(Model.Config.Value.FieldGroups, rptScreenPreviewElementCreatorDelegate);
				// The field groups node is tagged with an identifier named "rptScreenPreview" only
				// when the config has a value, its field groups are not null and they are enabled.
				if (Model.Config.HasValue && !ReferenceEquals(Model.Config.Value.FieldGroups, null) && Model.Config.Value.FieldGroups.IsEnabled) {
					var identifier = new MVCViewElementNodeIdentifier(Model.Config.Value.FieldGroups);
					identifier.Name = "rptScreenPreview";
					Model.Config.Value.FieldGroups.NodeId = identifier;
				}

			}
		}

		/// <summary>
		/// Initializes the brkbr1's MVCViewBreakline element
		/// </summary>
		public virtual MVCViewBreakline InitializeScreenPreviewPreviewItembr1Element(MVCViewElement parent, CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview) {
			// The row index keeps Ids unique across repeated items, for example
			// "rptScreenPreview_rptePreviewItem_brkbr1_0" for the first group.
			var element = new MVCViewBreakline {
				Controller = this, Id = string.Format("rptScreenPreview_rptePreviewItem_brkbr1_{0}", rowIdxScreenPreview), ParentElement = parent};
			return element;
		}

		/// <summary>
		/// Initializes the brkbr2's MVCViewBreakline element
		/// </summary>
		public virtual MVCViewBreakline InitializeScreenPreviewPreviewItembr2Element(MVCViewElement parent, CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview) {
			var element = new MVCViewBreakline {
				Controller = this, Id = string.Format("rptScreenPreview_rptePreviewItem_brkbr2_{0}", rowIdxScreenPreview), ParentElement = parent};
			return element;
		}

		/// <summary>
		/// Initializes the fdsFieldGroup's MVCViewFieldSet element
		/// </summary>
		public virtual MVCViewFieldSet InitializeFieldGroupElement(MVCViewElement parent, CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview) {
			// This Id is the prefix for every element nested below it, so for row 1 the table
			// becomes "fdsFieldGroup_1_tblTableFieldGroup".
			var element = new MVCViewFieldSet {
				Controller = this, Id = string.Format("fdsFieldGroup_{0}", rowIdxScreenPreview), ParentElement = parent};
			// The legend shows the group's name, taken from the item's Value when the element is
			// built.
			element.Legend = item.Value.GroupName;
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var tblFieldGroup = InitializeFieldGroupTableFieldGroupElement(element, item, rowIdxScreenPreview);
			element.ChildElements.Add(tblFieldGroup);

			return element;
		}


		/// <summary>
		/// Initializes the tblFieldGroup's MVCViewTable element
		/// </summary>
		public virtual MVCViewTable InitializeFieldGroupTableFieldGroupElement(MVCViewElement parent, CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview) {
			var element = new MVCViewTable {
				Controller = this, Id = string.Format("fdsFieldGroup_{0}_tblTableFieldGroup", rowIdxScreenPreview), CssClass = "Form", ParentElement = parent };
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The three rows are added in order. Each gets the same item and row index so its Id
			// extends the table's Id.
			var trRow1 = InitializeFieldGroupTableFieldGroupRow1Element(element, item, rowIdxScreenPreview);
			element.ChildElements.Add(trRow1);
			var trRow2 = InitializeFieldGroupTableFieldGroupRow2Element(element, item, rowIdxScreenPreview);
			element.ChildElements.Add(trRow2);
			var trRow3 = InitializeFieldGroupTableFieldGroupRow3Element(element, item, rowIdxScreenPreview);
			element.ChildElements.Add(trRow3);

			return element;
		}

		/// <summary>
		/// Initializes the trRow1's MVCViewTableRow element
		/// </summary>
		public virtual MVCViewTableRow InitializeFieldGroupTableFieldGroupRow1Element(MVCViewElement parent, CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview) {
			// This row holds a single cell, which in turn holds only the button line.
			var element = new MVCViewTableRow { Controller = this, Id = string.Format("fdsFieldGroup_{0}_tblTableFieldGroup_trRow1", rowIdxScreenPreview), ParentElement = parent };
			element.Cells = new MVCViewTableCellCollection();
			var tdCell1 = InitializeFieldGroupTableFieldGroupRow1Cell1Element(element, item, rowIdxScreenPreview);
			element.Cells.Add(tdCell1);

			return element;
		}

		/// <summary>
		/// Initializes the tdCell1's MVCViewTableCell element
		/// </summary>
		public virtual MVCViewTableCell InitializeFieldGroupTableFieldGroupRow1Cell1Element(MVCViewElement parent, CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview) {
			var element = new MVCViewTableCell {
				Controller = this, Id = string.Format("fdsFieldGroup_{0}_tblTableFieldGroup_trRow1_tdCell1", rowIdxScreenPreview), ParentElement = parent};
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var divButtons = InitializeFieldGroupTableFieldGroupRow1Cell1ButtonsElement(element, item, rowIdxScreenPreview);
			element.ChildElements.Add(divButtons);

			return element;
		}

		/// <summary>
		/// Initializes the divButtons's MVCViewDiv element
		/// </summary>
		public virtual MVCViewDiv InitializeFieldGroupTableFieldGroupRow1Cell1ButtonsElement(MVCViewElement parent, CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview) {
			var element = new MVCViewDiv {
				Controller = this, Id = string.Format("fdsFieldGroup_{0}_tblTableFieldGroup_trRow1_tdCell1_divButtons", rowIdxScreenPreview), CssClass = "FenlalioButtonLine", IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(Model.CurrentPerspective, CompanyRegistryConfigEditPerspectiveEnum.View)), ParentElement = parent};
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The buttons are added in the order edit, remove, add fields, which sets their order
			// in the div.
			var btnEditRegion = InitializeEditRegionElement(element, item, rowIdxScreenPreview);
			element.ChildElements.Add(btnEditRegion);
			var btnRemoveRegion = InitializeRemoveRegionElement(element, item, rowIdxScreenPreview);
			element.ChildElements.Add(btnRemoveRegion);
			var btnAddFields = InitializeAddFieldsElement(element, item, rowIdxScreenPreview);
			element.ChildElements.Add(btnAddFields);

			return element;
		}

		/// <summary>
		/// Initializes the btnEditRegion's MVCViewButton element
		/// </summary>
		public virtual MVCViewButton InitializeEditRegionElement(MVCViewElement parent, CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview) {
			// One wrapper instance serves as help text, title and text, so all three show the same
			// string.
			var languageKey = new StringValueWrapper("Edit Region");
			var element = new MVCViewButton("Community.Companies.CompanyRegistryConfigEdit.btnEditRegion@") {
				Controller = this, Id = string.Format("btnEditRegion_{0}", rowIdxScreenPreview), ParentElement = parent, HelpText = languageKey, Title = languageKey, Text = languageKey};
			// Only when the text is a format wrapper is each of its values written, with an empty
			// Key, into the data-sentencevalues attribute as HTML-safe JSON. A value with no
			// content becomes an empty string.
			if (element.Text is StringFormatValueWrapper) {
				var sentenceValues = new List<dynamic>();
				var valueWrapper = element.Text as StringFormatValueWrapper;
				foreach (var sentenceValue in valueWrapper.Values) {
					sentenceValues.Add( new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
				}
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// A click opens the Update action of FieldGroupEditSupport in a resizable popup window
			// named "FieldGroupEdit" with scroll bars. It passes "id" as a reference built from
			// this item's Value.Id path and "selectedLanguage" as a reference to the model's
			// MultiLanguageSelected.
			element.OnClick.Add(new MVCViewElementOpenSupportViewTrigger() {AreaName = AREA_NAME, ControllerName = "FieldGroupEditSupport", ActionName = "Update", ShowScrollBars = true, PopupResizable = true, SupportViewWindowName = "FieldGroupEdit", Arguments = new MVCViewArgumentCollection(new []{new MVCViewArgument() { Name = "id", Value = (item as ValueNodeBase).CreateReference("Value.Id"),}, new MVCViewArgument() { Name = "selectedLanguage", Value = Model.CreateReference("MultiLanguageSelected"),}})});
			// This applies the service action configuration for "FieldGroupEditSupport.Update" to
			// the button after its click trigger is in place.
			GetServiceActionConfiguration(new[]{"FieldGroupEditSupport.Update"}, element);

			return element;
		}

	}
}
