/*
 * Builds, on first request, rows 4 and 5 of a table in an edit form's view element tree, each row
 * holding a label cell with CssClass "Label" and a field cell with CssClass "Field". Each
 * Initialize method creates its element only while its backing field is null, so repeated calls
 * return early and keep the existing object. Each element gets this controller and, as
 * ParentElement, whatever the enclosing element's field holds at that moment. A container assigns
 * its own field first and then calls each child's initializer before adding the child, so the tree
 * is built top down. The row 4 field cell holds a Yes/No radio button group bound to the
 * ValidateAwardedQuantity node of the current model config.
 */
using AlneDex.BLTemplate.Mvc.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.InputFields;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.Paged;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Collections.Generic;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.Generated
{
	public abstract partial class ComparativeAnalysisConfigEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.TenderingSupport.Models.ComparativeAnalysisConfigEditModel>
	{

		public virtual void InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow4Cell1Element()
		{
			// The null check makes this idempotent: a second call leaves the cell and its children
			// untouched. The row 4 field must already be set, because ParentElement copies its
			// current value, which is null if the row was never built.
			if (_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow4TdCell1 == null)
			{
				this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow4TdCell1 = new MVCViewTableCell()
				{
					Controller = this
					, Id = "fdsComparativeAnalysisConfigInfoP2Gen_tblComparativeAnalysisConfigInfoTable_trRow4_tdCell1"
					, CssClass = "Label"
					, ParentElement = _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow4
				}
				;
				// The child collection exists only once the cell is assigned, and it must be
				// created before the label is added below.
				_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This runs after the cell field is assigned, so the label's ParentElement points
				// at this cell. Calling the label initializer on its own first would leave that
				// parent as whatever the cell field held then.
				InitializeValidateAwardedQuantityGenElement();
				_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow4TdCell1.ChildElements.Add(_lblValidateAwardedQuantityGen);
			}
		}


		public virtual void InitializeValidateAwardedQuantityGenElement()
		{
			if (_lblValidateAwardedQuantityGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				StringValueWrapper tempValidateAwardedQuantityGen = new StringValueWrapper("Validate Awarded Quantity?");
				this._lblValidateAwardedQuantityGen = new MVCViewLabel("BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.lblValidateAwardedQuantityGen")
				{
					Controller = this
					, Id = "lblValidateAwardedQuantityGen"
					, ParentElement = _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow4TdCell1
					, HelpText = tempValidateAwardedQuantityGen
					, Title = tempValidateAwardedQuantityGen
					, Text = tempValidateAwardedQuantityGen
				}
				;
				// The JSON attribute is written only when Text is a StringFormatValueWrapper. A
				// plain StringValueWrapper leaves Attributes unchanged.
				if (_lblValidateAwardedQuantityGen.Text is StringFormatValueWrapper)
				{
					List<object> textValues = new List<object>();
					StringFormatValueWrapper formatText = _lblValidateAwardedQuantityGen.Text as StringFormatValueWrapper;
					// Each format value becomes an object with an empty key and its text. A value
					// without HasValue becomes an empty string, so the list keeps one entry per
					// value in order; for values "A" and an empty one the result is
					// [{key:"",value:"A"},{key:"",value:""}].
					foreach (IValueWrapper<string> text in formatText.Values)
					{
						textValues.Add(new
						{
							key = string.Empty, value = text.HasValue ? text.Value : string.Empty
						}
						);
					}
					// Assigning by index overwrites any earlier data-sentencevalues entry rather
					// than adding a second one.
					_lblValidateAwardedQuantityGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textValues);
				}
			}
		}


		public virtual void InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow4Cell2Element()
		{
			if (_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow4TdCell2 == null)
			{
				this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow4TdCell2 = new MVCViewTableCell()
				{
					Controller = this
					, Id = "fdsComparativeAnalysisConfigInfoP2Gen_tblComparativeAnalysisConfigInfoTable_trRow4_tdCell2"
					, CssClass = "Field"
					, ParentElement = _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow4
				}
				;
				_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The radio group is built after the cell field is assigned, so the group's
				// ParentElement is this cell.
				InitializeComparativeAnalysisConfigValid3P2GenElement();
				_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow4TdCell2.ChildElements.Add(_rdbgComparativeAnalysisConfigValid3P2Gen);
			}
		}


		public virtual void InitializeComparativeAnalysisConfigValid3P2GenElement()
		{
			if (_rdbgComparativeAnalysisConfigValid3P2Gen == null)
			{
				// The empty wrapper is shared by HelpText and Title, so the group shows no help
				// text or title of its own.
				StringValueWrapper tempComparativeAnalysisConfigValid3P2Gen = new StringValueWrapper("");
				this._rdbgComparativeAnalysisConfigValid3P2Gen = new MVCViewRadioButtonGroup("BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.rdbgComparativeAnalysisConfigValid3P2GenFalseText")
				{
					Controller = this
					, Id = "rdbgComparativeAnalysisConfigValid3P2Gen"
					, Name = "rdbgComparativeAnalysisConfigValid3P2Gen"
					, ValueNode = delegate(){ return Model.CurrentComparativeAnalysisConfig.Value.ValidateAwardedQuantity; }
					, ParentElement = _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow4TdCell2
					, HelpText = tempComparativeAnalysisConfigValid3P2Gen
					, Title = tempComparativeAnalysisConfigValid3P2Gen
				}
				;
				// The boolean creator gets the group, the current node, the display texts "Yes"
				// and "No", and two keys ending in TrueText and FalseText; the constructor above
				// already received the FalseText key.
				_rdbgComparativeAnalysisConfigValid3P2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgComparativeAnalysisConfigValid3P2Gen, Model.CurrentComparativeAnalysisConfig.Value.ValidateAwardedQuantity, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.rdbgComparativeAnalysisConfigValid3P2GenTrueText", "BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.rdbgComparativeAnalysisConfigValid3P2GenFalseText");
				// A NodeId is assigned only when the config has a value, its
				// ValidateAwardedQuantity node is not null and that node is enabled. In any other
				// case this method leaves the node's NodeId as it was.
				if (Model.CurrentComparativeAnalysisConfig.HasValue && Model.CurrentComparativeAnalysisConfig.Value.ValidateAwardedQuantity != null && Model.CurrentComparativeAnalysisConfig.Value.ValidateAwardedQuantity.IsEnabled)
				{
					MVCViewElementNodeIdentifier tempNodeIdRdbgComparativeAnalysisConfigValid3P2Gen = new MVCViewElementNodeIdentifier(Model.CurrentComparativeAnalysisConfig.Value.ValidateAwardedQuantity);
					// The identifier's Name matches the group's Id and Name,
					// "rdbgComparativeAnalysisConfigValid3P2Gen", which links the model node to
					// this input.
					tempNodeIdRdbgComparativeAnalysisConfigValid3P2Gen.Name = "rdbgComparativeAnalysisConfigValid3P2Gen";
					Model.CurrentComparativeAnalysisConfig.Value.ValidateAwardedQuantity.NodeId = tempNodeIdRdbgComparativeAnalysisConfigValid3P2Gen;
				}
			}
		}


		public virtual void InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow5Element()
		{
			// Row 5 hangs under the table field, which must be set before this runs for
			// ParentElement to point at it.
			if (_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow5 == null)
			{
				this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow5 = new MVCViewTableRow()
				{
					Controller = this
					, Id = "fdsComparativeAnalysisConfigInfoP2Gen_tblComparativeAnalysisConfigInfoTable_trRow5"
					, ParentElement = _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTable
				}
				;
				// The order of the Add calls fixes the cell order: the label cell first, then the
				// field cell.
				_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow5.Cells = new MVCViewTableCellCollection();
				// Each cell initializer runs after the row field is assigned, so both cells take
				// this row as their parent.
				InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow5Cell1Element();
				_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow5.Cells.Add(_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow5TdCell1);
				InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow5Cell2Element();
				_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow5.Cells.Add(_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow5TdCell2);
			}
		}


		public virtual void InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow5Cell1Element()
		{
			if (_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow5TdCell1 == null)
			{
				this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow5TdCell1 = new MVCViewTableCell()
				{
					Controller = this
					, Id = "fdsComparativeAnalysisConfigInfoP2Gen_tblComparativeAnalysisConfigInfoTable_trRow5_tdCell1"
					, CssClass = "Label"
					, ParentElement = _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow5
				}
				;
				_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Same pattern as row 4: the cell field is set first, and then the label is built
				// under it and added.
				InitializeBlockActionsWhenValidationErroGenElement();
				_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow5TdCell1.ChildElements.Add(_lblBlockActionsWhenValidationErroGen);
			}
		}


		public virtual void InitializeBlockActionsWhenValidationErroGenElement()
		{
			if (_lblBlockActionsWhenValidationErroGen == null)
			{
				// The literal is shared by HelpText, Title and Text, so all three show the same
				// sentence.
				StringValueWrapper tempBlockActionsWhenValidationErroGen = new StringValueWrapper("Block actions when validation errors occurs?");
				this._lblBlockActionsWhenValidationErroGen = new MVCViewLabel("BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.lblBlockActionsWhenValidationErroGen")
				{
					Controller = this
					, Id = "lblBlockActionsWhenValidationErroGen"
					, ParentElement = _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow5TdCell1
					, HelpText = tempBlockActionsWhenValidationErroGen
					, Title = tempBlockActionsWhenValidationErroGen
					, Text = tempBlockActionsWhenValidationErroGen
				}
				;
				// As with the row 4 label, the sentence values attribute is set only for a
				// StringFormatValueWrapper text. Missing values are serialized as empty strings.
				if (_lblBlockActionsWhenValidationErroGen.Text is StringFormatValueWrapper)
				{
					List<object> textValues = new List<object>();
					StringFormatValueWrapper formatText = _lblBlockActionsWhenValidationErroGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> text in formatText.Values)
					{
						textValues.Add(new
						{
							key = string.Empty, value = text.HasValue ? text.Value : string.Empty
						}
						);
					}
					_lblBlockActionsWhenValidationErroGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textValues);
				}
			}
		}


		public virtual void InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow5Cell2Element()
		{
			// This relies on the row 5 field, which Row5Element assigns before calling this
			// method.
			if (_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow5TdCell2 == null)
			{
				this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow5TdCell2 = new MVCViewTableCell()
				{
					Controller = this
					, Id = "fdsComparativeAnalysisConfigInfoP2Gen_tblComparativeAnalysisConfigInfoTable_trRow5_tdCell2"
					, CssClass = "Field"
					, ParentElement = _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow5
				}
				;
				_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The next line adds whatever _rdbgComparativeAnalysisConfigBlockP2Gen holds after
				// this call, so that initializer must leave the field assigned.
				InitializeComparativeAnalysisConfigBlockP2GenElement();
				_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow5TdCell2.ChildElements.Add(_rdbgComparativeAnalysisConfigBlockP2Gen);
			}
		}
	}
}
