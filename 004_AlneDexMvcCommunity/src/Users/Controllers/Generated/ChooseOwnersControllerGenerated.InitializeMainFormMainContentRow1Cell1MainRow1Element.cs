/*
 * Lazily builds part of a form's view element tree for choosing recipients: one table row whose
 * single cell shows a title span, and a second row of three cells whose middle cell holds radio
 * buttons separated by line breaks. Each initializer creates its element only while the backing
 * field is null, giving it this controller, a fixed Id and its parent, and then calls each child's
 * initializer before adding that child's field to its own collection, so calling a row initializer
 * builds its whole subtree. Parents are always assigned before children are created, because each
 * child copies its parent field into ParentElement when it is constructed. The two row
 * initializers read _frmMainFormTblMainContentTrRow1TdCell1TblMain as their parent, so that field
 * must be set before they run, or the rows get a null ParentElement. The radio buttons share the
 * group name RecipientType, bind to Model.SelectedRecipientType and post back through Ajax when
 * clicked.
 */
#pragma warning disable 1591, 1573

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	#region Using Statements
	using System.Collections.Generic;
	using System.Linq;
	using System.Web;
	using System.Web.Mvc;
	using System.Linq.Expressions;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using AlneDex.Mvc.Community.Users.Models;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Forms;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	 using Fenlalio.CommonLibrary.MetaModels;
	#endregion
	/// <summary>
	/// ChooseOwnersControllerGenerated controller class.
	/// </summary>
	public abstract partial class ChooseOwnersControllerGenerated : CommunityControllerBase<ChooseOwnersModel>
	{
		/// <summary>
		/// Builds the first row of the inner table, which holds only the title cell.
		/// </summary>
		public virtual void InitializeMainFormMainContentRow1Cell1MainRow1Element()
		{
			// The null guard makes repeated calls no-ops, so the tree keeps one instance per
			// element across calls.
			if (_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow1 == null)
			{
				_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow1 = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow1", ParentElement = _frmMainFormTblMainContentTrRow1TdCell1TblMain };
				// The collection is created before the child is added, because the Add on the next
				// line needs it.
				_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow1.Cells = new MVCViewTableCellCollection();
				// The child initializer runs first so its field is set when it is added. If the
				// cell field was already set, creation is skipped and that same existing instance
				// is added to this new row.
				InitializeMainFormMainContentRow1Cell1MainRow1Cell2Element();_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow1.Cells.Add(_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow1TdCell2);
			}
		}
		
		public virtual void InitializeMainFormMainContentRow1Cell1MainRow1Cell2Element()
		{
			if (_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow1TdCell2 == null)
			{
				// The title cell spans three columns, which matches the three cells of the second
				// row. It uses the PageTitle CSS class.
				_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow1TdCell2 = new MVCViewTableCell { Controller = this, Id = "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow1_tdCell2", CssClass = "PageTitle", ParentElement = _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow1, ColumnSpan = new IntValueWrapper(3) };
				_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow1TdCell2.ChildElements = 
						new MVCViewElementCollection<MVCViewElement>();
				
				// The span's ParentElement is read from the cell field assigned just above, so
				// this cell has to exist before the span is built.
				InitializeRecipientsSelectionGenElement();_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow1TdCell2.ChildElements.Add(_spnRecipientsSelectionGen);
				_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow1TdCell2.ColumnSpan = new IntValueWrapper(3);
			}
		}
		
		public virtual void InitializeRecipientsSelectionGenElement()
		{
			if (_spnRecipientsSelectionGen == null)
			{
				// One wrapper object is shared by HelpText, Title and Text, so all three show the
				// same static text.
				var staticTextForSpnRecipientsSelectionGen = new StringValueWrapper(@"Recipient(s) selection");
				_spnRecipientsSelectionGen = new MVCViewSpan(@"Community.Users.ChooseOwners.spnRecipientsSelectionGen") { Controller = this, Id = "spnRecipientsSelectionGen", ParentElement = _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow1TdCell2, HelpText = staticTextForSpnRecipientsSelectionGen, Title = staticTextForSpnRecipientsSelectionGen, Text = staticTextForSpnRecipientsSelectionGen, };
				// The branch runs only when Text holds a StringFormatValueWrapper. It then turns
				// each entry of Values into a Name/Value pair and writes the list as JSON into the
				// data-sentencevalues HTML attribute.
				if (_spnRecipientsSelectionGen.Text is StringFormatValueWrapper)
				{
					List<object> modelValueList = new List<object>();

					foreach (IValueWrapper<string> item in (_spnRecipientsSelectionGen.Text as StringFormatValueWrapper).Values)
					{
						// An entry without a value becomes an empty string. For example, Values of
						// "A" and one entry with HasValue false give
						// [{Name:"",Value:"A"},{Name:"",Value:""}]. Name is always empty here.
						modelValueList.Add(new { Name = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					_spnRecipientsSelectionGen.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(modelValueList);
				}
			}
		}
		
		/// <summary>
		/// Builds the second row of the inner table. The order of the three Add calls sets the
		/// left-to-right order of the cells.
		/// </summary>
		public virtual void InitializeMainFormMainContentRow1Cell1MainRow2Element()
		{
			if (_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2 == null)
			{
				_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2 = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2", ParentElement = _frmMainFormTblMainContentTrRow1TdCell1TblMain };
				_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainContentRow1Cell1MainRow2Cell1Element();_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2.Cells.Add(_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell1);
				InitializeMainFormMainContentRow1Cell1MainRow2Cell2Element();_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2.Cells.Add(_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2);
				InitializeMainFormMainContentRow1Cell1MainRow2Cell3Element();_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2.Cells.Add(_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell3);
			}
		}
		
		public virtual void InitializeMainFormMainContentRow1Cell1MainRow2Cell1Element()
		{
			if (_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell1 == null)
			{
				// This cell gets no ChildElements collection, so it renders with no content.
				_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell1 = new MVCViewTableCell { Controller = this, Id = "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell1", ParentElement = _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2 };
			}
		}
		
		public virtual void InitializeMainFormMainContentRow1Cell1MainRow2Cell2Element()
		{
			if (_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2 == null)
			{
				// The middle cell receives the radio group. Its ChildElements collection is
				// created before any child is added.
				_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2 = new MVCViewTableCell { Controller = this, Id = "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2", ParentElement = _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2 };
				_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements = 
						new MVCViewElementCollection<MVCViewElement>();
				
				// Children are added in the order radio, break, radio, break, and so on. The last
				// radio has no break after it, so each option appears on its own line.
				InitializeMainFormMainContentRow1Cell1MainRow2Cell2Radio1Element();_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1);
				InitializeMainFormMainContentRow1Cell1MainRow2Cell2br1Element();_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2Brkbr1);
				InitializeMainFormMainContentRow1Cell1MainRow2Cell2Radio2Element();_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2);
				InitializeMainFormMainContentRow1Cell1MainRow2Cell2br2Element();_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2Brkbr2);
				InitializeMainFormMainContentRow1Cell1MainRow2Cell2Radio3Element();_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3);
				InitializeMainFormMainContentRow1Cell1MainRow2Cell2br3Element();_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2Brkbr3);
				InitializeMainFormMainContentRow1Cell1MainRow2Cell2Radio4Element();_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4);
				InitializeMainFormMainContentRow1Cell1MainRow2Cell2br5Element();_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2Brkbr5);
				InitializeMainFormMainContentRow1Cell1MainRow2Cell2Radio6Element();_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio6);
			}
		}
		
		public virtual void InitializeMainFormMainContentRow1Cell1MainRow2Cell2Radio1Element()
		{
			if (_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1 == null)

			{
			var staticTextForfrmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio1_1 = new StringValueWrapper(@"Everybody from my company(ies)");
				// All radios use the same Name, RecipientType, so the browser treats them as one
				// group where only one can be selected. ValueNode is a lambda, so
				// Model.SelectedRecipientType is read each time it is evaluated, not when the
				// radio is built. This option submits COMPANY.
				_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1 = new MVCViewRadioButton(@"Community.Users.ChooseOwners.frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio1") { Controller = this, Id = "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio1", Name = @"RecipientType", ValueNode = () => Model.SelectedRecipientType, ParentElement = _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2, HelpText = staticTextForfrmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio1_1, Title = staticTextForfrmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio1_1, Text = staticTextForfrmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio1_1, Value = new StringValueWrapper(@"COMPANY"), };
				if (_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1.Text is StringFormatValueWrapper)
				{
					List<object> modelValueList = new List<object>();

					foreach (IValueWrapper<string> item in (_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1.Text as StringFormatValueWrapper).Values)
					{
						modelValueList.Add(new { Name = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(modelValueList);
				}
				// A click posts the form through Ajax to the RecipientTypeChanged action of this
				// controller's own area and controller. BypassFormSubmit is false, so the form is
				// submitted with the click, and BlockForm is true.
				_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1.OnClick.Add(
					new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = @"RecipientTypeChanged", UseAjax = true, BlockForm = true });
				// NodeId is set only when the model node exists and is enabled. Every radio writes
				// to this same node, so the radio initialized last decides its Name. If Radio1 and
				// then Radio2 run, the node ends up with rdbRadio2's Id.
				if (Model.SelectedRecipientType != null && Model.SelectedRecipientType.IsEnabled)
				{					
					Model.SelectedRecipientType.NodeId = new MVCViewElementNodeIdentifier(Model.SelectedRecipientType) { Name = @"frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio1" };
				}
				// The radio is passed to GetServiceActionConfiguration under the key
				// ChooseOwners.RecipientTypeChanged, the same action its click trigger posts to.
				GetServiceActionConfiguration(new string[] { @"ChooseOwners.RecipientTypeChanged" }, _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1);
			}
		}
		
		public virtual void InitializeMainFormMainContentRow1Cell1MainRow2Cell2br1Element()
		{
			if (_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2Brkbr1 == null)
			{
				// A break element only needs its Id and parent, and it has no children.
				_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2Brkbr1 = new MVCViewBreakline() { Controller = this, Id = "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2_brkbr1", ParentElement = _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2 };
			}
		}
		
		public virtual void InitializeMainFormMainContentRow1Cell1MainRow2Cell2Radio2Element()
		{
			if (_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2 == null)

			{
			var staticTextForfrmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio2_1 = new StringValueWrapper(@"Everybody from my group(s)");
				// This radio follows the same pattern as the first one, but with its own Id and
				// label. It submits GROUP into the same RecipientType group.
				_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2 = new MVCViewRadioButton(@"Community.Users.ChooseOwners.frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio2") { Controller = this, Id = "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio2", Name = @"RecipientType", ValueNode = () => Model.SelectedRecipientType, ParentElement = _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2, HelpText = staticTextForfrmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio2_1, Title = staticTextForfrmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio2_1, Text = staticTextForfrmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio2_1, Value = new StringValueWrapper(@"GROUP"), 				
				};
				if (_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2.Text is StringFormatValueWrapper)
				{
					List<object> modelValueList = new List<object>();

					foreach (IValueWrapper<string> item in (_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2.Text as StringFormatValueWrapper).Values)
					{
						modelValueList.Add(new { Name = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(modelValueList);
				}
				// This is the same Ajax postback to RecipientTypeChanged, so choosing either
				// option runs the same server action.
				_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2.OnClick.Add(
					new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = @"RecipientTypeChanged", UseAjax = true, BlockForm = true });
				// This radio overwrites the NodeId Name set by the first radio whenever the node
				// is present and enabled.
				if (Model.SelectedRecipientType != null && Model.SelectedRecipientType.IsEnabled)
				{					
					Model.SelectedRecipientType.NodeId = new MVCViewElementNodeIdentifier(Model.SelectedRecipientType) { Name = @"frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio2" };
				}
				// This uses the same service action key as the first radio, so both radios are
				// configured for the same action.
				GetServiceActionConfiguration(new string[] { @"ChooseOwners.RecipientTypeChanged" }, _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2);
			}
		}
	}
}
