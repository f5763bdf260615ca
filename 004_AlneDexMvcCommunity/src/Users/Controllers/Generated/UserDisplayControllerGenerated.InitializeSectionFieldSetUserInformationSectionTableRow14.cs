/*
 * Lazily builds the view-element tree for rows 14 and 15 of the user information table on the user
 * display screen. Each row gets three cells, with CSS classes Label, Field and Validation, and the
 * label and field cells of row 14 hold a label and a document-type select. The Initialize methods
 * form a chain: a row method calls each cell method and adds the resulting field to its Cells, and
 * a cell method does the same for its child element. Every method returns at once when its backing
 * field is already set, so repeated calls reuse the same instances. Parents must be built before
 * children, because each child copies its parent's field into ParentElement when it is created.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.Common.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserDisplayModel>
	{
    
		/// <summary>
		/// Builds row 14 only when its field is null. The row's ParentElement is the table field as
		/// it stands now, so the table must already exist or the row keeps a null parent.
		/// </summary>
		public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow14Element()
		{
			if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow14 == null)
			{
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow14 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
								{
									Controller = this,
									Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow14",
									ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable
								};

							
				// A fresh cell collection is assigned only on first creation, so a second call can
				// never add the cells twice.
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow14.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                     // The label cell is built first, which also creates _lblIdCardTypeLabel
                     // before InitializeIdCardTypeElement links the select to it through
                     // AssociatedLabel. Each Add reads the cell field after its initializer
                     // returns, so the cell order is label, field, validation.
                     InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow14Cell1Element();
            			_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow14.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow14TdCell1);

                     InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow14Cell2Element();
            			_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow14.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow14TdCell2);

                     InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow14Cell3Element();
            			_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow14.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow14TdCell3);
			}
		}

		/// <summary>
		/// Creates row 14's label cell with the row field as parent, so
		/// InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow14Element
		/// must have run first for the parent to be set.
		/// </summary>
		public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow14Cell1Element()
		{
			if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow14TdCell1 == null)
			{
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow14TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
								{
									Controller = this,
									Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow14_tdCell1",
									CssClass = "Label",
									ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow14
								};

							
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow14TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                     // If the label was already created through another path, the method returns
                     // without changes and the existing instance is added here.
                     InitializeIdCardTypeLabelElement();
            			_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow14TdCell1.ChildElements.Add(_lblIdCardTypeLabel);
			}
		}

		/// <summary>
		/// Creates the label for the document-type select. The constructor argument and
		/// AssociatedElementId both point at the select, whose Id is "selIdCardType", so the label
		/// and control are tied by that id string.
		/// </summary>
		public virtual void InitializeIdCardTypeLabelElement()
		{
			if (_lblIdCardTypeLabel == null)
			{
				// Registers the screen code for this label. AddIfNew keeps the list free of
				// duplicates when several labels on the same screen each add it.
				IncludedScreenCodes.AddIfNew("Community.Users.UserDisplay");
				_lblIdCardTypeLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserDisplay.selIdCardType")
									{
										Controller = this,
										Id = "lblIdCardTypeLabel",
										ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow14TdCell1,
										AssociatedElementId = "selIdCardType"
									};

				// The fixed text "Type of Document" is the same string the select later writes
				// into its node identifier's Label, so the two must be changed together.
				_lblIdCardTypeLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Type of Document");
// This runs only when the text is a format wrapper. Each format value then becomes one JSON entry
// on the label's data-sentencevalues attribute.
if(_lblIdCardTypeLabel.Text is StringFormatValueWrapper)
					{
						List<object> sentenceValues = new List<object>();
						var viewSentenceValue = _lblIdCardTypeLabel.Text as StringFormatValueWrapper;
						foreach(var entry in viewSentenceValue.Values)
						{
							// A value without HasValue is written as an empty string, and code is
							// always empty. For example, values "A" and an unset value give two
							// entries whose values are "A" and an empty string.
							sentenceValues.Add(new { code = string.Empty, value = entry.HasValue ? entry.Value : string.Empty });
						}
						_lblIdCardTypeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}
				
			}
		}

		/// <summary>
		/// Creates row 14's field cell and puts the document-type select into it. The row field
		/// must already be set, because the cell copies it into ParentElement.
		/// </summary>
		public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow14Cell2Element()
		{
			if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow14TdCell2 == null)
			{
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow14TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
								{
									Controller = this,
									Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow14_tdCell2",
									CssClass = "Field",
									ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow14
								};

							
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow14TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                     InitializeIdCardTypeElement();
            			_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow14TdCell2.ChildElements.Add(_selIdCardType);
			}
		}

		/// <summary>
		/// Creates the read-only document-type select and, when the user's ID card data is present,
		/// attaches an identifier to the model node it shows. Model.TypeOfDocumentsList is read
		/// here, so the model must be loaded before the first call.
		/// </summary>
		public virtual void InitializeIdCardTypeElement()
		{
			if (_selIdCardType == null)
			{
				// One wrapper instance serves as both HelpText and Title, so changing it later
				// affects both.
				var selIdCardTypeIdxHelpTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

				// ValueNode and the option lambda are stored and run later, but the item list is
				// passed at once. IsEnabled evaluates to false, so this select is never enabled.
				// An option is Selected only when the user's TypeOfDocumentId has a value equal to
				// the item's Id. For example, with TypeOfDocumentId 3 and items with Ids 1 and 3,
				// only the second option is selected.
				_selIdCardType = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Users.UserDisplay.selIdCardType")
								{
									Controller = this,
									Id = "selIdCardType",
									Name = "selIdCardType",
									ValueNode = () => Model.UserToDisplay.Value.IDCard.Value.TypeOfDocumentId,
									IsEnabled = 1 == 2,
									ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow14TdCell2,
									HelpText = selIdCardTypeIdxHelpTextValue,
									Title = selIdCardTypeIdxHelpTextValue,
									LoadMSDropdownScript = false,
									DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Bottom,
			ItemCreator = new MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Community.SupportData.Models.TypeOfDocumentItemModelValueNode, AlneDex.Mvc.Community.SupportData.Models.TypeOfDocumentItemModel>(Model.TypeOfDocumentsList, new MVCViewOptionValueNodeCreator<AlneDex.Mvc.Community.SupportData.Models.TypeOfDocumentItemModelValueNode, AlneDex.Mvc.Community.SupportData.Models.TypeOfDocumentItemModel>(item => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption() {
										Text = item.Value.Description,
										Value = item.Value.Id,
										Selected = Model.UserToDisplay.Value.IDCard.Value.TypeOfDocumentId.HasValue && Model.UserToDisplay.Value.IDCard.Value.TypeOfDocumentId.Value.Equals(item.Value.Id.Value)
									}))
								};

				// This needs _lblIdCardTypeLabel to be built already, or AssociatedLabel stays
				// null. The row 14 call order builds the label first.
				_selIdCardType.AssociatedLabel = _lblIdCardTypeLabel;
				// The check walks UserToDisplay, IDCard and TypeOfDocumentId in order, so a
				// missing user, a missing card, a null node or a disabled node skips the
				// identifier entirely. The select itself is still created in that case.
				if (Model.UserToDisplay.HasValue && Model.UserToDisplay.Value.IDCard.HasValue && Model.UserToDisplay.Value.IDCard.Value.TypeOfDocumentId != null && Model.UserToDisplay.Value.IDCard.Value.TypeOfDocumentId.IsEnabled)
				{
					// The identifier repeats the select's name, the label text and the sentence
					// code used by the label. This links the model node back to this control and
					// its label.
					var viewElementNodeId = new MVCViewElementNodeIdentifier(Model.UserToDisplay.Value.IDCard.Value.TypeOfDocumentId);
						viewElementNodeId.Name = "selIdCardType";
						viewElementNodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Type of Document");
						viewElementNodeId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Users.UserDisplay.selIdCardType");
						Model.UserToDisplay.Value.IDCard.Value.TypeOfDocumentId.NodeId = viewElementNodeId;
				}
			}
		}

		/// <summary>
		/// Creates row 14's validation cell with the row as parent. Unlike the label and field
		/// cells, it gets no child collection and no children in this method.
		/// </summary>
		public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow14Cell3Element()
		{
			if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow14TdCell3 == null)
			{
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow14TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
								{
									Controller = this,
									Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow14_tdCell3",
									CssClass = "Validation",
									ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow14
								};

			}
		}

		/// <summary>
		/// Builds row 15 the same way as row 14, with the same lazy check and the same need for the
		/// table field to be set first.
		/// </summary>
		public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow15Element()
		{
			if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow15 == null)
			{
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow15 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
								{
									Controller = this,
									Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow15",
									ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable
								};

							
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow15.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                     // The label cell comes first here too, so _lblIdentificationCardIdLabel
                     // exists before the field cell's control is created.
                     InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow15Cell1Element();
            			_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow15.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow15TdCell1);

                     InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow15Cell2Element();
            			_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow15.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow15TdCell2);

                     InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow15Cell3Element();
            			_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow15.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow15TdCell3);
			}
		}

		public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow15Cell1Element()
		{
			if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow15TdCell1 == null)
			{
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow15TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
								{
									Controller = this,
									Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow15_tdCell1",
									CssClass = "Label",
									ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow15
								};

							
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow15TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                     InitializeIdentificationCardIdLabelElement();
            			_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow15TdCell1.ChildElements.Add(_lblIdentificationCardIdLabel);
			}
		}

		/// <summary>
		/// Creates the label for the ID number control. Its AssociatedElementId,
		/// "txtIdentificationCardId", must match the Id of the control placed in the field cell of
		/// row 15.
		/// </summary>
		public virtual void InitializeIdentificationCardIdLabelElement()
		{
			if (_lblIdentificationCardIdLabel == null)
			{
				IncludedScreenCodes.AddIfNew("Community.Users.UserDisplay");
				_lblIdentificationCardIdLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserDisplay.txtIdentificationCardId")
									{
										Controller = this,
										Id = "lblIdentificationCardIdLabel",
										ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow15TdCell1,
										AssociatedElementId = "txtIdentificationCardId"
									};

				_lblIdentificationCardIdLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("ID Number");
// Same format-value handling as the document-type label. The JSON attribute is written only when
// the text is a format wrapper, with unset values written as empty strings.
if(_lblIdentificationCardIdLabel.Text is StringFormatValueWrapper)
					{
						List<object> sentenceValues = new List<object>();
						var viewSentenceValue = _lblIdentificationCardIdLabel.Text as StringFormatValueWrapper;
						foreach(var entry in viewSentenceValue.Values)
						{
							sentenceValues.Add(new { code = string.Empty, value = entry.HasValue ? entry.Value : string.Empty });
						}
						_lblIdentificationCardIdLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}
				
			}
		}

		/// <summary>
		/// Creates row 15's field cell, which holds the ID number control, and depends on the row
		/// 15 field already being set.
		/// </summary>
		public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow15Cell2Element()
		{
			if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow15TdCell2 == null)
			{
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow15TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
								{
									Controller = this,
									Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow15_tdCell2",
									CssClass = "Field",
									ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow15
								};

							
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow15TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                     // The control is added through the _txtIdentificationCardId field after its
                     // initializer runs, so that method must assign the field before it returns.
                     InitializeIdentificationCardIdElement();
            			_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow15TdCell2.ChildElements.Add(_txtIdentificationCardId);
			}
		}
	}
}
