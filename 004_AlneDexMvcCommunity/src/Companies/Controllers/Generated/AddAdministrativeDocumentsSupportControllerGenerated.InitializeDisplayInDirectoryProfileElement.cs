/*
 * Lazily builds part of a form's view-element tree: the display-in-directory-profile check box,
 * row 3's validation cell, and rows 4 and 5 of the extended table with their label, field and
 * validation cells. Each Initialize method creates its element only while the backing field is
 * null and sets Controller, Id and ParentElement from other fields. Row and cell methods then call
 * child initializers in a fixed order and add the resulting fields to Cells or ChildElements.
 * Check boxes bind to Model.CustomDocInEdition through a ValueNode delegate, and they tag enabled
 * model nodes with an MVCViewElementNodeIdentifier.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated {
	public abstract partial class AddAdministrativeDocumentsSupportControllerGenerated:Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCSupportControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigEditModel> {
		/// <summary>
		/// Method that initializes the _chkDisplayInDirectoryProfile element.
		/// </summary>
		public virtual void InitializeDisplayInDirectoryProfileElement() {
			// The null guard makes repeated calls no-ops, so a second call keeps the first check
			// box and does not re-read the model or re-tag its node.
			if (_chkDisplayInDirectoryProfile == null) {
				// One empty wrapper instance is shared by HelpText and Title, so both hold the
				// same object.
				var helpText = new StringValueWrapper("");
				// ValueNode is a lambda, so CustomDocInEdition.Value is read each time the
				// delegate runs, not here. The HasValue test below guards only the node-identifier
				// step. ParentElement copies the Row3 cell2 field as it is now, so that cell
				// should already be built.
				_chkDisplayInDirectoryProfile = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Companies.AddAdministrativeDocuments.chkDisplayInDirectoryProfile") { Controller = this, Id = "chkDisplayInDirectoryProfile", Name = "chkDisplayInDirectoryProfile", ValueNode = () => { return Model.CustomDocInEdition.Value.DisplayInDirectoryProfile; }, ParentElement = _trFormRowDocCustomTdCell1TblExtendedTableTrRow3TdCell2, HelpText = helpText, Title = helpText };
				// This stores whatever the label field holds at this moment. If the label
				// initializer has not run yet, the check box keeps null.
				_chkDisplayInDirectoryProfile.AssociatedLabel = _lblDisplayInDirectoryProfileLabel;
				// The identifier is attached only while a custom document is in edition. Without
				// one, the check box is still created but the model node stays untagged.
				if (Model.CustomDocInEdition.HasValue){
					// Null or disabled nodes get no identifier, and the && short-circuit keeps
					// IsEnabled from being read on null.
					if (Model.CustomDocInEdition.Value.DisplayInDirectoryProfile != null && Model.CustomDocInEdition.Value.DisplayInDirectoryProfile.IsEnabled) {
						// The identifier wraps the model node. Its Name matches the check box's Id
						// and Name, which ties the node back to this element.
						MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CustomDocInEdition.Value.DisplayInDirectoryProfile);
						nodeId.Name = "chkDisplayInDirectoryProfile";
						nodeId.Label = new StringValueWrapper("Display in directory profile?");
						nodeId.SentenceCode = new StringValueWrapper("Community.Companies.AddAdministrativeDocuments.lblDisplayInDirectoryProfileLabel");
						// Label and SentenceCode reuse the label element's default text and
						// sentence code, not the check box's own code, so the node reports under
						// the label's wording.
						Model.CustomDocInEdition.Value.DisplayInDirectoryProfile.NodeId = nodeId;
					}
				}

			};

		}


		/// <summary>
		/// Method that initializes the _trFormRowDocCustomTdCell1TblExtendedTableTrRow3TdCell3 element.
		/// </summary>
		public virtual void InitializeFormRowDocCustomCell1ExtendedTableRow3Cell3Element() {
			// The validation cell gets no ChildElements collection and no children here.
			if (_trFormRowDocCustomTdCell1TblExtendedTableTrRow3TdCell3 == null) {
				_trFormRowDocCustomTdCell1TblExtendedTableTrRow3TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "trFormRowDocCustom_tdCell1_tblExtendedTable_trRow3_tdCell3", CssClass = "Validation", ParentElement = _trFormRowDocCustomTdCell1TblExtendedTableTrRow3 };

			}
		}


		/// <summary>
		/// Method that initializes the _trFormRowDocCustomTdCell1TblExtendedTableTrRow4 element.
		/// </summary>
		public virtual void InitializeFormRowDocCustomCell1ExtendedTableRow4Element() {
			if (_trFormRowDocCustomTdCell1TblExtendedTableTrRow4 == null) {
				// The row is assigned to its field before its cells are built, so each cell's
				// ParentElement picks up this row rather than null.
				_trFormRowDocCustomTdCell1TblExtendedTableTrRow4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "trFormRowDocCustom_tdCell1_tblExtendedTable_trRow4", ParentElement = _trFormRowDocCustomTdCell1TblExtendedTable };
				// The Cells collection must exist before the Add calls below.
				_trFormRowDocCustomTdCell1TblExtendedTableTrRow4.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

				// Cells run in order label, field, validation. Building cell1 first also sets
				// _lblDisplayInRegistryLabel before cell2 builds the check box that links to it
				// through AssociatedLabel.
				InitializeFormRowDocCustomCell1ExtendedTableRow4Cell1Element();
				_trFormRowDocCustomTdCell1TblExtendedTableTrRow4.Cells.Add(_trFormRowDocCustomTdCell1TblExtendedTableTrRow4TdCell1);
				InitializeFormRowDocCustomCell1ExtendedTableRow4Cell2Element();
				_trFormRowDocCustomTdCell1TblExtendedTableTrRow4.Cells.Add(_trFormRowDocCustomTdCell1TblExtendedTableTrRow4TdCell2);
				InitializeFormRowDocCustomCell1ExtendedTableRow4Cell3Element();
				// The validation cell is added empty, so the row always holds exactly three cells.
				_trFormRowDocCustomTdCell1TblExtendedTableTrRow4.Cells.Add(_trFormRowDocCustomTdCell1TblExtendedTableTrRow4TdCell3);
			}
		}


		/// <summary>
		/// Method that initializes the _trFormRowDocCustomTdCell1TblExtendedTableTrRow4TdCell1 element.
		/// </summary>
		public virtual void InitializeFormRowDocCustomCell1ExtendedTableRow4Cell1Element() {
			if (_trFormRowDocCustomTdCell1TblExtendedTableTrRow4TdCell1 == null) {
				// The cell is stored before InitializeDisplayInRegistryLabelElement runs, so the
				// label's ParentElement points at it.
				_trFormRowDocCustomTdCell1TblExtendedTableTrRow4TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "trFormRowDocCustom_tdCell1_tblExtendedTable_trRow4_tdCell1", CssClass = "Label", ParentElement = _trFormRowDocCustomTdCell1TblExtendedTableTrRow4 };
				_trFormRowDocCustomTdCell1TblExtendedTableTrRow4TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

				InitializeDisplayInRegistryLabelElement();
				// This adds the label field as set by the call above; because of the null guard,
				// that is the first label ever built.
				_trFormRowDocCustomTdCell1TblExtendedTableTrRow4TdCell1.ChildElements.Add(_lblDisplayInRegistryLabel);
			}
		}


		/// <summary>
		///  Method that initializes the _lblDisplayInRegistryLabel element.
		/// </summary>
		public virtual void InitializeDisplayInRegistryLabelElement() {
			if (_lblDisplayInRegistryLabel == null) {
				var text = new StringValueWrapper("Display in company registry?");
				// One wrapper serves as HelpText, Title and Text. AssociatedElementId
				// "chkDisplayInRegistry" equals the check box's Id, which pairs the label with its
				// field.
				_lblDisplayInRegistryLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Companies.AddAdministrativeDocuments.lblDisplayInRegistryLabel") { Controller = this, Id = "lblDisplayInRegistryLabel", ParentElement = _trFormRowDocCustomTdCell1TblExtendedTableTrRow4TdCell1, HelpText = text, Title = text, Text = text, AssociatedElementId = "chkDisplayInRegistry"};
			// The branch runs only if Text holds a StringFormatValueWrapper after construction.
			// With the plain StringValueWrapper assigned here, no data-sentencevalues attribute is
			// written unless the label changed Text.
			if(_lblDisplayInRegistryLabel.Text is StringFormatValueWrapper) {
													var sentenceValues = new List<object>();	
													var wrapper = _lblDisplayInRegistryLabel.Text as StringFormatValueWrapper;
													// Each format value becomes one entry with an empty
													// VariableName, and a value without HasValue becomes
													// an empty string, so entries stay aligned with
													// Values. For example, values ["5", missing] give
													// [{"", "5"}, {"", ""}].
													foreach(var item in wrapper.Values)
													{
														
														sentenceValues.Add(new {
															VariableName = string.Empty,
															VariableValue = item.HasValue ? item.Value : string.Empty
														});
													}
	
													// The list is serialized for use inside an HTML
													// attribute and replaces any earlier
													// data-sentencevalues entry.
													_lblDisplayInRegistryLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
												}
		};

		}


		/// <summary>
		/// Method that initializes the _trFormRowDocCustomTdCell1TblExtendedTableTrRow4TdCell2 element.
		/// </summary>
		public virtual void InitializeFormRowDocCustomCell1ExtendedTableRow4Cell2Element() {
			if (_trFormRowDocCustomTdCell1TblExtendedTableTrRow4TdCell2 == null) {
				// The field cell uses CssClass "Field", the label cell "Label" and the validation
				// cell "Validation", which sets the three column roles within each row.
				_trFormRowDocCustomTdCell1TblExtendedTableTrRow4TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "trFormRowDocCustom_tdCell1_tblExtendedTable_trRow4_tdCell2", CssClass = "Field", ParentElement = _trFormRowDocCustomTdCell1TblExtendedTableTrRow4 };
				_trFormRowDocCustomTdCell1TblExtendedTableTrRow4TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

				InitializeDisplayInRegistryElement();
				// This adds _chkDisplayInRegistry after InitializeDisplayInRegistryElement has
				// run, so the cell holds the check box created there.
				_trFormRowDocCustomTdCell1TblExtendedTableTrRow4TdCell2.ChildElements.Add(_chkDisplayInRegistry);
			}
		}


		/// <summary>
		/// Method that initializes the _chkDisplayInRegistry element.
		/// </summary>
		public virtual void InitializeDisplayInRegistryElement() {
			if (_chkDisplayInRegistry == null) {
				var helpText = new StringValueWrapper("");
				// As in the profile check box, the lambda defers reading DisplayInRegistry until
				// ValueNode is invoked.
				_chkDisplayInRegistry = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Companies.AddAdministrativeDocuments.chkDisplayInRegistry") { Controller = this, Id = "chkDisplayInRegistry", Name = "chkDisplayInRegistry", ValueNode = () => { return Model.CustomDocInEdition.Value.DisplayInRegistry; }, ParentElement = _trFormRowDocCustomTdCell1TblExtendedTableTrRow4TdCell2, HelpText = helpText, Title = helpText };
				// This relies on cell1 having been built first in the row-4 sequence. Otherwise
				// the label field would still be null here.
				_chkDisplayInRegistry.AssociatedLabel = _lblDisplayInRegistryLabel;
				if (Model.CustomDocInEdition.HasValue){
					// Only a non-null, enabled DisplayInRegistry node is tagged. Otherwise NodeId
					// is left as it was.
					if (Model.CustomDocInEdition.Value.DisplayInRegistry != null && Model.CustomDocInEdition.Value.DisplayInRegistry.IsEnabled) {
						MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CustomDocInEdition.Value.DisplayInRegistry);
						nodeId.Name = "chkDisplayInRegistry";
						nodeId.Label = new StringValueWrapper("Display in company registry?");
						// SentenceCode points at the label's code, keeping the node's wording in
						// step with the visible label.
						nodeId.SentenceCode = new StringValueWrapper("Community.Companies.AddAdministrativeDocuments.lblDisplayInRegistryLabel");
						Model.CustomDocInEdition.Value.DisplayInRegistry.NodeId = nodeId;
					}
				}

			};

		}


		/// <summary>
		/// Method that initializes the _trFormRowDocCustomTdCell1TblExtendedTableTrRow4TdCell3 element.
		/// </summary>
		public virtual void InitializeFormRowDocCustomCell1ExtendedTableRow4Cell3Element() {
			if (_trFormRowDocCustomTdCell1TblExtendedTableTrRow4TdCell3 == null) {
				// The row-4 validation cell is left without children, like the one in row 3.
				_trFormRowDocCustomTdCell1TblExtendedTableTrRow4TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "trFormRowDocCustom_tdCell1_tblExtendedTable_trRow4_tdCell3", CssClass = "Validation", ParentElement = _trFormRowDocCustomTdCell1TblExtendedTableTrRow4 };

			}
		}


		/// <summary>
		/// Method that initializes the _trFormRowDocCustomTdCell1TblExtendedTableTrRow5 element.
		/// </summary>
		public virtual void InitializeFormRowDocCustomCell1ExtendedTableRow5Element() {
			if (_trFormRowDocCustomTdCell1TblExtendedTableTrRow5 == null) {
				// As with row 4, the row field is set before its cells are created so they can
				// reference it as their parent.
				_trFormRowDocCustomTdCell1TblExtendedTableTrRow5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "trFormRowDocCustom_tdCell1_tblExtendedTable_trRow5", ParentElement = _trFormRowDocCustomTdCell1TblExtendedTable };
				_trFormRowDocCustomTdCell1TblExtendedTableTrRow5.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

				// The same label, field, validation order applies, so _lblIsMandatoryLabel exists
				// before the field cell runs.
				InitializeFormRowDocCustomCell1ExtendedTableRow5Cell1Element();
				_trFormRowDocCustomTdCell1TblExtendedTableTrRow5.Cells.Add(_trFormRowDocCustomTdCell1TblExtendedTableTrRow5TdCell1);
				InitializeFormRowDocCustomCell1ExtendedTableRow5Cell2Element();
				_trFormRowDocCustomTdCell1TblExtendedTableTrRow5.Cells.Add(_trFormRowDocCustomTdCell1TblExtendedTableTrRow5TdCell2);
				InitializeFormRowDocCustomCell1ExtendedTableRow5Cell3Element();
				_trFormRowDocCustomTdCell1TblExtendedTableTrRow5.Cells.Add(_trFormRowDocCustomTdCell1TblExtendedTableTrRow5TdCell3);
			}
		}


		/// <summary>
		/// Method that initializes the _trFormRowDocCustomTdCell1TblExtendedTableTrRow5TdCell1 element.
		/// </summary>
		public virtual void InitializeFormRowDocCustomCell1ExtendedTableRow5Cell1Element() {
			if (_trFormRowDocCustomTdCell1TblExtendedTableTrRow5TdCell1 == null) {
				// The cell is stored first so the label built next gets it as ParentElement.
				_trFormRowDocCustomTdCell1TblExtendedTableTrRow5TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "trFormRowDocCustom_tdCell1_tblExtendedTable_trRow5_tdCell1", CssClass = "Label", ParentElement = _trFormRowDocCustomTdCell1TblExtendedTableTrRow5 };
				_trFormRowDocCustomTdCell1TblExtendedTableTrRow5TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

				InitializeIsMandatoryLabelElement();
				// This adds the label field as left by InitializeIsMandatoryLabelElement.
				_trFormRowDocCustomTdCell1TblExtendedTableTrRow5TdCell1.ChildElements.Add(_lblIsMandatoryLabel);
			}
		}


		/// <summary>
		///  Method that initializes the _lblIsMandatoryLabel element.
		/// </summary>
		public virtual void InitializeIsMandatoryLabelElement() {
			if (_lblIsMandatoryLabel == null) {
				var text = new StringValueWrapper("Is Mandatory?");
				// AssociatedElementId "chkIsMandatory" links this label to the check box of that
				// Id.
				_lblIsMandatoryLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Companies.AddAdministrativeDocuments.lblIsMandatoryLabel") { Controller = this, Id = "lblIsMandatoryLabel", ParentElement = _trFormRowDocCustomTdCell1TblExtendedTableTrRow5TdCell1, HelpText = text, Title = text, Text = text, AssociatedElementId = "chkIsMandatory"};
			// As in the registry label, this branch depends on Text being a
			// StringFormatValueWrapper after construction.
			if(_lblIsMandatoryLabel.Text is StringFormatValueWrapper) {
													var sentenceValues = new List<object>();	
													var wrapper = _lblIsMandatoryLabel.Text as StringFormatValueWrapper;
													// Each value yields one entry, and missing values
													// become empty strings, so the count matches Values.
													foreach(var item in wrapper.Values)
													{
														
														sentenceValues.Add(new {
															VariableName = string.Empty,
															VariableValue = item.HasValue ? item.Value : string.Empty
														});
													}
	
													// This writes or overwrites the data-sentencevalues
													// attribute with the serialized list.
													_lblIsMandatoryLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
												}
		};

		}


		/// <summary>
		/// Method that initializes the _trFormRowDocCustomTdCell1TblExtendedTableTrRow5TdCell2 element.
		/// </summary>
		public virtual void InitializeFormRowDocCustomCell1ExtendedTableRow5Cell2Element() {
			if (_trFormRowDocCustomTdCell1TblExtendedTableTrRow5TdCell2 == null) {
				// The field cell is stored before InitializeIsMandatoryElement runs, so anything
				// it builds can use this cell as its parent.
				_trFormRowDocCustomTdCell1TblExtendedTableTrRow5TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "trFormRowDocCustom_tdCell1_tblExtendedTable_trRow5_tdCell2", CssClass = "Field", ParentElement = _trFormRowDocCustomTdCell1TblExtendedTableTrRow5 };
				_trFormRowDocCustomTdCell1TblExtendedTableTrRow5TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

				InitializeIsMandatoryElement();
				// This adds whatever _chkIsMandatory holds after InitializeIsMandatoryElement
				// returns. This method does not check it for null.
				_trFormRowDocCustomTdCell1TblExtendedTableTrRow5TdCell2.ChildElements.Add(_chkIsMandatory);
			}
		}

	}
}
