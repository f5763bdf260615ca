/*
 * Builds, on first request, the view-element tree for one table row about a national official
 * notice number and registers each node with the controller. The row has a label cell, a field
 * cell and a third cell. The field cell holds a nested one-row table whose first cell contains a
 * text box bound to Model.CurrentRequest.Value.NationalOfficialNoticeNumber. Each Initialize
 * method creates its element only while its field is null, sets ParentElement from a field the
 * caller has already assigned, and then calls the next method down for each child. It adds the
 * returned child to its own collection and ends with AddViewElementInstance. Because the guards
 * key on the fields, a second call to any method reuses what exists and neither duplicates
 * children nor registers twice.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Common.DataContracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Common;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MVCControllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.Query;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Json;
using Fenlalio.CommonLibrary.MvcLib.Authentication;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using System.Web.Routing;
using Newtonsoft.Json.Linq;

using AlneDex.ReferenceData.Client;
using Fenlalio.CommonLibrary.MvcLib.Services;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tree;
using System.Xml.XPath;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Common;
using AlneDex.Mvc.Marketplace.Common;
using AlneDex.Mvc.Marketplace.Common.Enums;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Linq.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		/// <summary>Represents the views TblNationalAnnouncementTable</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsNationalAnnouncementInformationTblNationalAnnouncementTable;
		/// <summary>Represents the views NationalOfficialNoticeNumberInfoRow</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trNationalOfficialNoticeNumberInfoRow;
		/// <summary>Represents the views NationalOfficialNoticeNumberInfoRow_tdCell1</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trNationalOfficialNoticeNumberInfoRowTdCell1;
		/// <summary>Represents the views NationalOfficialNoticeNumberInfoLabel</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblNationalOfficialNoticeNumberInfoLabel;
		/// <summary>Represents the views NationalOfficialNoticeNumberInfoRow_tdCell2</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trNationalOfficialNoticeNumberInfoRowTdCell2;
		/// <summary>Represents the views NationalOfficialNoticeNumberInfoRow_tdCell2_tblNationalOfficialNoticeNumberInfoTable</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTable;
		/// <summary>Represents the views NationalOfficialNoticeNumberInfoRow_tdCell2_tblNationalOfficialNoticeNumberInfoTable_trRow1</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTableTrRow1;
		/// <summary>Represents the views NationalOfficialNoticeNumberInfoRow_tdCell2_tblNationalOfficialNoticeNumberInfoTable_trRow1_tdCell1</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTableTrRow1TdCell1;
		/// <summary>Represents the views NationalOfficialNoticeNumberInfoBox</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtNationalOfficialNoticeNumberInfoBox;
		/// <summary>Represents the views NationalOfficialNoticeNumberInfoRow_tdCell2_tblNationalOfficialNoticeNumberInfoTable_trRow1_tdCell2</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTableTrRow1TdCell2;
		/// <summary>Represents the views NationalOfficialNoticeNumberInfoRow_tdCell2_tblNationalOfficialNoticeNumberInfoTable_trRow1_tdCell3</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTableTrRow1TdCell3;
		/// <summary>Represents the views NationalOfficialNoticeNumberInfoRow_tdCell3</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trNationalOfficialNoticeNumberInfoRowTdCell3;
		/// <summary>
		/// Initializes the NationalOfficialNoticeNumberInfoRowElement element.
		/// </summary>
		public virtual void InitializeNationalOfficialNoticeNumberInfoRowElement()
		{
			// The null check makes the whole subtree build at most once per controller instance,
			// so the row can be initialized from several entry points without adding its cells
			// twice.
			if(_trNationalOfficialNoticeNumberInfoRow == null)
			{
				// IsVisible is a delegate, so visibility is read from the model node each time it
				// is evaluated rather than fixed now. ParentElement takes whatever the table field
				// holds at this moment, which is null if the table has not been built yet.
				this._trNationalOfficialNoticeNumberInfoRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() 
				{
					 Controller = this,
					 Id = "trNationalOfficialNoticeNumberInfoRow",
					 IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return Model.CurrentRequest.Value.NationalOfficialNoticeNumber.IsVisible;}),
					 ParentElement = _fdsNationalAnnouncementInformationTblNationalAnnouncementTable,
				};
				// The cell collection must exist before the child initializers run, because each
				// Add below writes into it.
				_trNationalOfficialNoticeNumberInfoRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The row field is already assigned at this point, so the cell built here gets a
				// non-null ParentElement. Calling this before the row is assigned would leave the
				// cell parented to null.
				InitializeNationalOfficialNoticeNumberInfoRowCell1Element();
				_trNationalOfficialNoticeNumberInfoRow.Cells.Add(_trNationalOfficialNoticeNumberInfoRowTdCell1);
				InitializeNationalOfficialNoticeNumberInfoRowCell2Element();
				_trNationalOfficialNoticeNumberInfoRow.Cells.Add(_trNationalOfficialNoticeNumberInfoRowTdCell2);
				InitializeNationalOfficialNoticeNumberInfoRowCell3Element();
				_trNationalOfficialNoticeNumberInfoRow.Cells.Add(_trNationalOfficialNoticeNumberInfoRowTdCell3);
				// Registration happens only after all three cells are attached, so the registered
				// row is complete. The key string is the one other code must use to look this
				// element up.
				AddViewElementInstance("NationalOfficialNoticeNumberInfoRow", _trNationalOfficialNoticeNumberInfoRow);
			}
		}
		/// <summary>
		/// Initializes the NationalOfficialNoticeNumberInfoRowCell1Element element.
		/// </summary>
		public virtual void InitializeNationalOfficialNoticeNumberInfoRowCell1Element()
		{
			// As with the row, a second call returns without rebuilding, even if the row itself
			// was rebuilt in between.
			if(_trNationalOfficialNoticeNumberInfoRowTdCell1 == null)
			{
				// The CssClass "Label" on this cell and "Field" on the sibling cells are the only
				// styling distinctions set here between the label column and the input column.
				this._trNationalOfficialNoticeNumberInfoRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() 
				{
					 Controller = this,
					 Id = "trNationalOfficialNoticeNumberInfoRow_tdCell1",
					 CssClass = "Label",
					 ParentElement = _trNationalOfficialNoticeNumberInfoRow,
				};
				// This cell holds generic view elements rather than cells, so it uses
				// ChildElements, not a cell collection.
				_trNationalOfficialNoticeNumberInfoRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeNationalOfficialNoticeNumberInfoLabelElement();
				_trNationalOfficialNoticeNumberInfoRowTdCell1.ChildElements.Add(_lblNationalOfficialNoticeNumberInfoLabel);
				// The cell is registered under a key shorter than its Id, so lookups must use this
				// key rather than the HTML id.
				AddViewElementInstance("NationalOfficialNoticeNumberInfoRowCell1", _trNationalOfficialNoticeNumberInfoRowTdCell1);
			}
		}
		/// <summary>
		/// Initializes the NationalOfficialNoticeNumberInfoLabelElement element.
		/// </summary>
		public virtual void InitializeNationalOfficialNoticeNumberInfoLabelElement()
		{
			// The label is built at most once. Since the text box later links to it through
			// AssociatedLabel, building the label first ensures that link is not null.
			if(_lblNationalOfficialNoticeNumberInfoLabel == null)
			{
				// One wrapper instance serves as HelpText, Title and Text, so all three show the
				// same fixed caption.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper wrapperTemp0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("DR Notice Number / Year");
				// The constructor argument is the sentence code for the caption. The same code is
				// copied onto the text box's node identifier below, so the two must be changed
				// together. AssociatedElementId must match the text box Id.
				this._lblNationalOfficialNoticeNumberInfoLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblNationalOfficialNoticeNumberInfoLabel") 
				{
					 Controller = this,
					 Id = "lblNationalOfficialNoticeNumberInfoLabel",
					 ParentElement = _trNationalOfficialNoticeNumberInfoRowTdCell1,
					 HelpText = wrapperTemp0,
					 Title = wrapperTemp0,
					  Text = wrapperTemp0,
 					 AssociatedElementId = "txtNationalOfficialNoticeNumberInfoBox",
				};
				// This branch runs only when Text is a format wrapper carrying placeholder values.
				// It then exposes those values to the page as an attribute. A plain string caption
				// skips it and gets no attribute.
				if(_lblNationalOfficialNoticeNumberInfoLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					  List<object> sentenceValues = new List<object>();
					  Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = _lblNationalOfficialNoticeNumberInfoLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					  foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in wrapper.Values)

					  {
						  // Each placeholder becomes an entry with an empty parameter name and its
						  // current value. A wrapper without a value contributes an empty string,
						  // so the list keeps one entry per placeholder in order. For example, two
						  // values where only the first has one give ["x", ""].
						  sentenceValues.Add(new {parameterName = string.Empty, parameterValue = val.HasValue ? val.Value : string.Empty});
					  }
					  // The list is serialized through the HTML-attribute helper, so the JSON can
					  // sit inside the data-sentencevalues attribute of the rendered label.
					  _lblNationalOfficialNoticeNumberInfoLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				 }
				// The label is registered only after any sentence-value attribute is attached, so
				// the registered instance carries it.
				AddViewElementInstance("NationalOfficialNoticeNumberInfoLabel", _lblNationalOfficialNoticeNumberInfoLabel);
			}
		}
		/// <summary>
		/// Initializes the NationalOfficialNoticeNumberInfoRowCell2Element element.
		/// </summary>
		public virtual void InitializeNationalOfficialNoticeNumberInfoRowCell2Element()
		{
			// The middle cell is created once and styled as a field. Its only child is the nested
			// table built next.
			if(_trNationalOfficialNoticeNumberInfoRowTdCell2 == null)
			{
				this._trNationalOfficialNoticeNumberInfoRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() 
				{
					 Controller = this,
					 Id = "trNationalOfficialNoticeNumberInfoRow_tdCell2",
					 CssClass = "Field",
					 ParentElement = _trNationalOfficialNoticeNumberInfoRow,
				};
				// The collection is created before the nested-table initializer runs, so the Add
				// that follows has a target.
				_trNationalOfficialNoticeNumberInfoRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The cell field is already assigned here, so the nested table's ParentElement
				// points at this cell.
				InitializeNationalOfficialNoticeNumberInfoRowCell2NationalOfficialNoticeNumberInfoTableElement();
				_trNationalOfficialNoticeNumberInfoRowTdCell2.ChildElements.Add(_trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTable);
				AddViewElementInstance("NationalOfficialNoticeNumberInfoRowCell2", _trNationalOfficialNoticeNumberInfoRowTdCell2);
			}
		}
		/// <summary>
		/// Initializes the NationalOfficialNoticeNumberInfoRowCell2NationalOfficialNoticeNumberInfoTableElement element.
		/// </summary>
		public virtual void InitializeNationalOfficialNoticeNumberInfoRowCell2NationalOfficialNoticeNumberInfoTableElement()
		{
			// The nested table exists only to lay out the input row. It is built once and parented
			// to the middle cell.
			if(_trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTable == null)
			{
				this._trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() 
				{
					 Controller = this,
					 Id = "trNationalOfficialNoticeNumberInfoRow_tdCell2_tblNationalOfficialNoticeNumberInfoTable",
					 ParentElement = _trNationalOfficialNoticeNumberInfoRowTdCell2,
				};
				// Rows of this nested table go into ChildElements, unlike the outer row, which
				// stores cells in a Cells collection.
				_trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeNationalOfficialNoticeNumberInfoRowCell2NationalOfficialNoticeNumberInfoTableRow1Element();
				_trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTable.ChildElements.Add(_trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTableTrRow1);
				AddViewElementInstance("NationalOfficialNoticeNumberInfoRowCell2NationalOfficialNoticeNumberInfoTable", _trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTable);
			}
		}
		/// <summary>
		/// Initializes the NationalOfficialNoticeNumberInfoRowCell2NationalOfficialNoticeNumberInfoTableRow1Element element.
		/// </summary>
		public virtual void InitializeNationalOfficialNoticeNumberInfoRowCell2NationalOfficialNoticeNumberInfoTableRow1Element()
		{
			// The single inner row is created once. Its three cells are filled in order, and only
			// the first one holds the text box.
			if(_trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTableTrRow1 == null)
			{
				this._trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() 
				{
					 Controller = this,
					 Id = "trNationalOfficialNoticeNumberInfoRow_tdCell2_tblNationalOfficialNoticeNumberInfoTable_trRow1",
					 ParentElement = _trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTable,
				};
				// The cells are added in the order cell 1, 2, 3, which is the order they appear in
				// the collection.
				_trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeNationalOfficialNoticeNumberInfoRowCell2NationalOfficialNoticeNumberInfoTableRow1Cell1Element();
				_trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTableTrRow1.Cells.Add(_trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTableTrRow1TdCell1);
				InitializeNationalOfficialNoticeNumberInfoRowCell2NationalOfficialNoticeNumberInfoTableRow1Cell2Element();
				_trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTableTrRow1.Cells.Add(_trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTableTrRow1TdCell2);
				// This cell and the one above are added whatever they contain. Each Add uses the
				// field the corresponding initializer assigned.
				InitializeNationalOfficialNoticeNumberInfoRowCell2NationalOfficialNoticeNumberInfoTableRow1Cell3Element();
				_trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTableTrRow1.Cells.Add(_trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTableTrRow1TdCell3);
				AddViewElementInstance("NationalOfficialNoticeNumberInfoRowCell2NationalOfficialNoticeNumberInfoTableRow1", _trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTableTrRow1);
			}
		}
		/// <summary>
		/// Initializes the NationalOfficialNoticeNumberInfoRowCell2NationalOfficialNoticeNumberInfoTableRow1Cell1Element element.
		/// </summary>
		public virtual void InitializeNationalOfficialNoticeNumberInfoRowCell2NationalOfficialNoticeNumberInfoTableRow1Cell1Element()
		{
			// This first inner cell is styled as a field and is the direct parent of the text box.
			if(_trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTableTrRow1TdCell1 == null)
			{
				this._trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() 
				{
					 Controller = this,
					 Id = "trNationalOfficialNoticeNumberInfoRow_tdCell2_tblNationalOfficialNoticeNumberInfoTable_trRow1_tdCell1",
					 CssClass = "Field",
					 ParentElement = _trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTableTrRow1,
				};
				_trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The text box initializer reads this cell's field as its parent, so the field
				// must be assigned before this call, as it is above.
				InitializeNationalOfficialNoticeNumberInfoBoxElement();
				_trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTableTrRow1TdCell1.ChildElements.Add(_txtNationalOfficialNoticeNumberInfoBox);
				AddViewElementInstance("NationalOfficialNoticeNumberInfoRowCell2NationalOfficialNoticeNumberInfoTableRow1Cell1", _trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTableTrRow1TdCell1);
			}
		}
		/// <summary>
		/// Initializes the NationalOfficialNoticeNumberInfoBoxElement element.
		/// </summary>
		public virtual void InitializeNationalOfficialNoticeNumberInfoBoxElement()
		{
			// The text box is built once. Its value, enabled state and node identifier are all
			// taken from the model at that moment.
			if(_txtNationalOfficialNoticeNumberInfoBox == null)
			{
				// An empty wrapper gives the box an empty tooltip and help text. The visible
				// caption comes from the associated label instead.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper wrapperTemp2 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// ValueNode is a delegate that returns the live model node, while Value is
				// captured once here. IsEnabled is false only when the current perspective equals
				// ViewProcedure, so any other perspective gives an editable box. MaxLength limits
				// input to 50 characters.
				this._txtNationalOfficialNoticeNumberInfoBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtNationalOfficialNoticeNumberInfoBox") 
				{
					 Controller = this,
					 Id = "txtNationalOfficialNoticeNumberInfoBox",
					 Name = "txtNationalOfficialNoticeNumberInfoBox",
					 ValueNode = ()=> { return Model.CurrentRequest.Value.NationalOfficialNoticeNumber;},
					 IsEnabled = !object.Equals(Model.CurrentPerspective, ProcedureEditPerspectiveEnum.ViewProcedure),
					 ParentElement = _trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTableTrRow1TdCell1,
					 HelpText = wrapperTemp2,
					 Title = wrapperTemp2,
 					 Value = Model.CurrentRequest.Value.NationalOfficialNoticeNumber,
 					 MaxLength = 50,
				};
				// The label is linked after construction, reusing the field the label initializer
				// assigned. If the label had not been built first, this would link to null.
				this._txtNationalOfficialNoticeNumberInfoBox.AssociatedLabel = _lblNationalOfficialNoticeNumberInfoLabel;
				// The node identifier is attached only when a request exists and the notice-number
				// node is not null. Otherwise the node is left without one.
				if(Model.CurrentRequest.HasValue 
						&& Model.CurrentRequest.Value.NationalOfficialNoticeNumber != null)
				{
					// Only a node whose IsEnabled is exactly true gets an identifier. A disabled
					// node keeps whatever NodeId it already had.
					if(Model.CurrentRequest.Value.NationalOfficialNoticeNumber.IsEnabled == true)
					{
						// The identifier repeats the text box Name, the label caption and the
						// label's sentence code. This ties the model node back to the on-screen
						// field and its caption, so these strings must stay in step with the ones
						// above.
						Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdtemp3 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.NationalOfficialNoticeNumber);
	                    nodeIdtemp3.Name = "txtNationalOfficialNoticeNumberInfoBox";
	                    nodeIdtemp3.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("DR Notice Number / Year");
	                    nodeIdtemp3.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblNationalOfficialNoticeNumberInfoLabel");
						// Writing NodeId changes the shared model node itself, so anything else
						// that reads this node afterwards sees the identifier.
						Model.CurrentRequest.Value.NationalOfficialNoticeNumber.NodeId = nodeIdtemp3;
					}
				}
				// The text box is registered last, after its label link and the model node
				// identifier are set, so the registered instance is fully configured.
				AddViewElementInstance("NationalOfficialNoticeNumberInfoBox", _txtNationalOfficialNoticeNumberInfoBox);
			}
		}
	}
}
