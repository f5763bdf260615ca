/*
 * Builds part of a tip-editing form as a tree of view elements held in controller fields: the
 * language-selector row's two cells and the title row with its label, field and validation cells.
 * Each Initialize method creates its element only when its field is still null, so repeated calls
 * return without rebuilding anything. A parent method assigns its own field before calling its
 * children's initializers, because each child copies that field into ParentElement at creation; a
 * child initialized first would capture whatever the parent field held then. After each child
 * initializer returns, the parent adds the now non-null child field to its collection, so
 * collection order follows call order. The select and title textbox read Model while being built,
 * so Model and the nodes they touch must already be non-null.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Advertising.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	
	public abstract partial class SmartyTipEditControllerGenerated : CommunityControllerBase<SmartyTipEditModel>
	{
		/// <summary>
		/// Creates the row's first cell, which holds no children and spans two columns.
		/// </summary>
		public virtual void InitializeTipInformationTipInformationTableRow1MultilanguageSelectorCell1Element()
		{
			if((_fdsTipInformationTblTipInformationTableTrRow1MultilanguageSelectorTdCell1 == null))
			{
				// The parent row field must already be set by the row's initializer, otherwise
				// ParentElement stays null.
				_fdsTipInformationTblTipInformationTableTrRow1MultilanguageSelectorTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "fdsTipInformation_tblTipInformationTable_trRow1MultilanguageSelector_tdCell1", 
					ParentElement = _fdsTipInformationTblTipInformationTableTrRow1MultilanguageSelector, 
					ColumnSpan = new IntValueWrapper(2), 
				};
				_fdsTipInformationTblTipInformationTableTrRow1MultilanguageSelectorTdCell1.ColumnSpan = new IntValueWrapper(2);
			}
		}

		public virtual void InitializeTipInformationTipInformationTableRow1MultilanguageSelectorCell2Element()
		{
			if((_fdsTipInformationTblTipInformationTableTrRow1MultilanguageSelectorTdCell2 == null))
			{
				_fdsTipInformationTblTipInformationTableTrRow1MultilanguageSelectorTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "fdsTipInformation_tblTipInformationTable_trRow1MultilanguageSelector_tdCell2", 
					ParentElement = _fdsTipInformationTblTipInformationTableTrRow1MultilanguageSelector, 
				};
				// Children are created here, so a second call finds the field non-null and leaves
				// this collection as it is.
				_fdsTipInformationTblTipInformationTableTrRow1MultilanguageSelectorTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The container is initialized before it is added so the Add receives the new div
				// rather than null.
				InitializeMultiLanguageElementsContainerElement();
				_fdsTipInformationTblTipInformationTableTrRow1MultilanguageSelectorTdCell2.ChildElements.Add(_divMultiLanguageElementsContainer);
				InitializeMultiLanguageSelectorBreaklineElement();
				_fdsTipInformationTblTipInformationTableTrRow1MultilanguageSelectorTdCell2.ChildElements.Add(_brkMultiLanguageSelectorBreakline);
			}
		}

		/// <summary>
		/// Groups the language caption span and the language select in one div carrying the
		/// MultiLanguageSelector CSS class.
		/// </summary>
		public virtual void InitializeMultiLanguageElementsContainerElement()
		{
			if((_divMultiLanguageElementsContainer == null))
			{
				_divMultiLanguageElementsContainer = new MVCViewDiv(null)
				{
					Controller = this, 
					Id = "divMultiLanguageElementsContainer", 
					CssClass = "MultiLanguageSelector", 
					ParentElement = _fdsTipInformationTblTipInformationTableTrRow1MultilanguageSelectorTdCell2, 
				};
				// Span is added before select, so the collection holds the caption first.
				_divMultiLanguageElementsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMultiLanguageChangeSpanElement();
				_divMultiLanguageElementsContainer.ChildElements.Add(_spnMultiLanguageChangeSpan);
				InitializeMultiLanguageSelectElement();
				_divMultiLanguageElementsContainer.ChildElements.Add(_selMultiLanguageSelect);
			}
		}

		public virtual void InitializeMultiLanguageChangeSpanElement()
		{
			if((_spnMultiLanguageChangeSpan == null))
			{
				// One wrapper object serves as help text, title and visible text, so all three
				// show the same caption.
				var _SpnMultiLanguageChangeSpanText = new StringValueWrapper("Select editing language: ");
				_spnMultiLanguageChangeSpan = new MVCViewSpan("Community.Advertising.SmartyTipEdit.spnMultiLanguageChangeSpan")
				{
					Controller = this, 
					Id = "spnMultiLanguageChangeSpan", 
					ParentElement = _divMultiLanguageElementsContainer, 
					HelpText = _SpnMultiLanguageChangeSpanText, 
					Title = _SpnMultiLanguageChangeSpanText, 
					Text = _SpnMultiLanguageChangeSpanText, 
				};
				StringFormatValueWrapper _formatSpnMultiLanguageChangeSpanText;
				var _SpnMultiLanguageChangeSpanTextSentenceList = new List<Object>();
				// Only a format wrapper produces sentence values; with any other wrapper no
				// data-sentencevalues attribute is set.
				if((_spnMultiLanguageChangeSpan.Text is StringFormatValueWrapper))
				{
					_formatSpnMultiLanguageChangeSpanText = (_spnMultiLanguageChangeSpan.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> _sentenceFormatWrapper in _formatSpnMultiLanguageChangeSpanText.Values)
					{
						// Each format value becomes an entry with an empty key and its string, and
						// a value without content becomes an empty string; values "de" and an
						// empty wrapper give entries ("", "de") and ("", "").
						_SpnMultiLanguageChangeSpanTextSentenceList.Add(new { key = string.Empty, value = (_sentenceFormatWrapper.HasValue ? _sentenceFormatWrapper.Value : string.Empty) });
					}
					_spnMultiLanguageChangeSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(_SpnMultiLanguageChangeSpanTextSentenceList);
				}
			}
		}

		/// <summary>
		/// Requires Model.MultiLanguageSelected and Model.MultiLanguages to be non-null when
		/// called, since both are read during construction.
		/// </summary>
		public virtual void InitializeMultiLanguageSelectElement()
		{
			if((_selMultiLanguageSelect == null))
			{
				StringValueWrapper _SelMultiLanguageSelectText;
				_SelMultiLanguageSelectText = new StringValueWrapper("");
				_selMultiLanguageSelect = new MVCViewSelect("Community.Advertising.SmartyTipEdit.selMultiLanguageSelect")
				{
					Controller = this, 
					Id = "selMultiLanguageSelect", 
					Name = "selMultiLanguageSelect", 
					ValueNode = (() => 
					{
						// The lambda reads the model node each time it is invoked, not once at
						// construction.
						return Model.MultiLanguageSelected;
					}), 
					Width = new System.Web.UI.WebControls.Unit("100"), 
					ParentElement = _divMultiLanguageElementsContainer, 
					HelpText = _SelMultiLanguageSelectText, 
					Title = _SelMultiLanguageSelectText, 
					LoadMSDropdownScript = false, 
					DropDownOrientation = MVCViewEnumDropDownOrientation.Down, 
					AddDefaultOption = false, 
					ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, string>(Model.MultiLanguages, (StringValueNode itemMultiLanguageSelect) => 
					{
						// Called once per node in Model.MultiLanguages; each option uses the node
						// for both its text and its value.
						return new MVCViewOption(null)
						{
							Text = itemMultiLanguageSelect, 
							Value = itemMultiLanguageSelect, 
							Selected = (Model.MultiLanguageSelected.HasValue && Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)), 
						};
					}), 
				};
				// A change posts back by Ajax to this controller's MultiLanguageChange action in
				// the same area, submitting the form and blocking it during the call.
				_selMultiLanguageSelect.OnChange.Add(new MVCViewElementPostBackTrigger
				{
					AreaName = this.AreaName, 
					ControllerName = this.ControllerName, 
					BypassFormSubmit = false, 
					ActionName = "MultiLanguageChange", 
					UseAjax = true, 
					BlockForm = true, 
				});
				MVCViewElementNodeIdentifier _selMultiLanguageSelectNodeId;
				_selMultiLanguageSelectNodeId = null;
				// The identifier links the model node to the element name, and the node stores it
				// as its NodeId so the two can be matched later.
				_selMultiLanguageSelectNodeId = new MVCViewElementNodeIdentifier(Model.MultiLanguageSelected);
				_selMultiLanguageSelectNodeId.Name = "selMultiLanguageSelect";
				Model.MultiLanguageSelected.NodeId = _selMultiLanguageSelectNodeId;
				// This label text is shared with the associated label below, so changing one
				// wrapper changes both.
				_selMultiLanguageSelectNodeId.Label = new StringValueWrapper("Data Language");
				var _lblMultiLanguageSelectLabel = new MVCViewLabel("Community.Advertising.SmartyTipEdit.selMultiLanguageSelect")
				{
					Id = "MultiLanguageSelectLabel", 
					Controller = this, 
					Text = _selMultiLanguageSelectNodeId.Label, 
				};
				_selMultiLanguageSelect.AssociatedLabel = _lblMultiLanguageSelectLabel;
				// Passes the action key matching the MultiLanguageChange postback together with
				// the select element.
				GetServiceActionConfiguration(new string[] {
							"SmartyTipEdit.MultiLanguageChange", }, _selMultiLanguageSelect);
			}
		}

		/// <summary>
		/// Creates the line break placed after the language container in the second cell.
		/// </summary>
		public virtual void InitializeMultiLanguageSelectorBreaklineElement()
		{
			if((_brkMultiLanguageSelectorBreakline == null))
			{
				_brkMultiLanguageSelectorBreakline = new MVCViewBreakline(null)
				{
					Controller = this, 
					Id = "brkMultiLanguageSelectorBreakline", 
					ParentElement = _fdsTipInformationTblTipInformationTableTrRow1MultilanguageSelectorTdCell2, 
				};
			}
		}

		/// <summary>
		/// Builds the title row as label, field and validation cells, in that order.
		/// </summary>
		public virtual void InitializeTipInformationTipInformationTableRow2TitleValueElement()
		{
			if((_fdsTipInformationTblTipInformationTableTrRow2TitleValue == null))
			{
				_fdsTipInformationTblTipInformationTableTrRow2TitleValue = new MVCViewTableRow(null)
				{
					Controller = this, 
					Id = "fdsTipInformation_tblTipInformationTable_trRow2TitleValue", 
					ParentElement = _fdsTipInformationTblTipInformationTable, 
				};
				_fdsTipInformationTblTipInformationTableTrRow2TitleValue.Cells = new MVCViewTableCellCollection();
				InitializeTipInformationTipInformationTableRow2TitleValueCell1Element();
				_fdsTipInformationTblTipInformationTableTrRow2TitleValue.Cells.Add(_fdsTipInformationTblTipInformationTableTrRow2TitleValueTdCell1);
				InitializeTipInformationTipInformationTableRow2TitleValueCell2Element();
				_fdsTipInformationTblTipInformationTableTrRow2TitleValue.Cells.Add(_fdsTipInformationTblTipInformationTableTrRow2TitleValueTdCell2);
				InitializeTipInformationTipInformationTableRow2TitleValueCell3Element();
				_fdsTipInformationTblTipInformationTableTrRow2TitleValue.Cells.Add(_fdsTipInformationTblTipInformationTableTrRow2TitleValueTdCell3);
			}
		}

		public virtual void InitializeTipInformationTipInformationTableRow2TitleValueCell1Element()
		{
			if((_fdsTipInformationTblTipInformationTableTrRow2TitleValueTdCell1 == null))
			{
				_fdsTipInformationTblTipInformationTableTrRow2TitleValueTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "fdsTipInformation_tblTipInformationTable_trRow2TitleValue_tdCell1", 
					CssClass = "Label", 
					ParentElement = _fdsTipInformationTblTipInformationTableTrRow2TitleValue, 
				};
				_fdsTipInformationTblTipInformationTableTrRow2TitleValueTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTitleLabelElement();
				_fdsTipInformationTblTipInformationTableTrRow2TitleValueTdCell1.ChildElements.Add(_lblTitleLabel);
			}
		}

		/// <summary>
		/// Creates the visible "Title:" caption; AssociatedElementId matches the textbox Id set in
		/// InitializeTitleValueElement.
		/// </summary>
		public virtual void InitializeTitleLabelElement()
		{
			if((_lblTitleLabel == null))
			{
				var _LblTitleLabelText = new StringValueWrapper("Title:");
				_lblTitleLabel = new MVCViewLabel("Community.Advertising.SmartyTipEdit.lblTitleLabel")
				{
					Controller = this, 
					Id = "lblTitleLabel", 
					ParentElement = _fdsTipInformationTblTipInformationTableTrRow2TitleValueTdCell1, 
					HelpText = _LblTitleLabelText, 
					Title = _LblTitleLabelText, 
					Text = _LblTitleLabelText, 
					AssociatedElementId = "txtTitleValue", 
				};
				StringFormatValueWrapper _formatLblTitleLabelText;
				var _LblTitleLabelTextSentenceList = new List<Object>();
				// Same conversion as the caption span: format values become data-sentencevalues
				// entries, and other wrappers set no attribute.
				if((_lblTitleLabel.Text is StringFormatValueWrapper))
				{
					_formatLblTitleLabelText = (_lblTitleLabel.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> _sentenceFormatWrapper in _formatLblTitleLabelText.Values)
					{
						_LblTitleLabelTextSentenceList.Add(new { key = string.Empty, value = (_sentenceFormatWrapper.HasValue ? _sentenceFormatWrapper.Value : string.Empty) });
					}
					_lblTitleLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(_LblTitleLabelTextSentenceList);
				}
			}
		}

		public virtual void InitializeTipInformationTipInformationTableRow2TitleValueCell2Element()
		{
			if((_fdsTipInformationTblTipInformationTableTrRow2TitleValueTdCell2 == null))
			{
				_fdsTipInformationTblTipInformationTableTrRow2TitleValueTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "fdsTipInformation_tblTipInformationTable_trRow2TitleValue_tdCell2", 
					CssClass = "Field", 
					ParentElement = _fdsTipInformationTblTipInformationTableTrRow2TitleValue, 
				};
				_fdsTipInformationTblTipInformationTableTrRow2TitleValueTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTitleValueElement();
				_fdsTipInformationTblTipInformationTableTrRow2TitleValueTdCell2.ChildElements.Add(_txtTitleValue);
			}
		}

		/// <summary>
		/// Requires Model.CurrentSmartyTip to hold a value, since its Title is read several times
		/// during construction.
		/// </summary>
		public virtual void InitializeTitleValueElement()
		{
			if((_txtTitleValue == null))
			{
				StringValueWrapper _TxtTitleValueText;
				_TxtTitleValueText = new StringValueWrapper("");
				// ValueNode reads the title when invoked, whereas Value takes the title node at
				// construction time; MaxLength limits input to 200 characters.
				_txtTitleValue = new MVCViewTextBox("Community.Advertising.SmartyTipEdit.txtTitleValue")
				{
					Controller = this, 
					Id = "txtTitleValue", 
					Name = "txtTitleValue", 
					ValueNode = (() => 
					{
						return Model.CurrentSmartyTip.Value.Title;
					}), 
					ParentElement = _fdsTipInformationTblTipInformationTableTrRow2TitleValueTdCell2, 
					HelpText = _TxtTitleValueText, 
					Title = _TxtTitleValueText, 
					Value = Model.CurrentSmartyTip.Value.Title, 
					MaxLength = new Nullable<Int32>(200), 
				};
				MVCViewElementNodeIdentifier _txtTitleValueNodeId;
				_txtTitleValueNodeId = null;
				// Binds the title node to the element name txtTitleValue, matching Name above, and
				// stores the identifier on the node.
				_txtTitleValueNodeId = new MVCViewElementNodeIdentifier(Model.CurrentSmartyTip.Value.Title);
				_txtTitleValueNodeId.Name = "txtTitleValue";
				Model.CurrentSmartyTip.Value.Title.NodeId = _txtTitleValueNodeId;
				// "Title" is the identifier's label, distinct from the visible "Title:" caption,
				// and also becomes the associated label's text.
				_txtTitleValueNodeId.Label = new StringValueWrapper("Title");
				var _lblTitleValueLabel = new MVCViewLabel("Community.Advertising.SmartyTipEdit.txtTitleValue")
				{
					Id = "TitleValueLabel", 
					Controller = this, 
					Text = _txtTitleValueNodeId.Label, 
				};
				_txtTitleValue.AssociatedLabel = _lblTitleValueLabel;
			}
		}

		/// <summary>
		/// Creates the validation cell with no child elements.
		/// </summary>
		public virtual void InitializeTipInformationTipInformationTableRow2TitleValueCell3Element()
		{
			if((_fdsTipInformationTblTipInformationTableTrRow2TitleValueTdCell3 == null))
			{
				_fdsTipInformationTblTipInformationTableTrRow2TitleValueTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "fdsTipInformation_tblTipInformationTable_trRow2TitleValue_tdCell3", 
					CssClass = "Validation", 
					ParentElement = _fdsTipInformationTblTipInformationTableTrRow2TitleValue, 
				};
			}
		}
	}
}
