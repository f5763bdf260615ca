/*
 * Builds, on first use, the "Object of the Contract" detail table of the opportunity detail view
 * as a tree of view elements: a table, its rows, each row's cells, and the labels and spans inside
 * them. Each Initialize method creates its element only while its field is still null, sets
 * Controller, Id and ParentElement, then calls its children's initializers and adds the fields
 * they set to its ChildElements or Cells collection, so one call to a parent builds its whole
 * subtree once. A parent must exist before its children are built, because each child reads the
 * parent field for ParentElement. Visibility and text come either from fixed strings or from Model
 * values such as CurrentNotice, DisplayTypeOfContract and HasAccessToContractNotice.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Tendering.Controllers;
using System.Web.Mvc;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Users;
using System.Web.Security;
using Fenlalio.CommonLibrary.Common.Exceptions;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;




namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
	{
		/// <summary>
		/// _fdsObjectOfTheContract fds
		/// </summary>

		/// <summary>
		/// _fdsObjectOfTheContractTblDetail Table element.
		/// </summary>

		/// <summary>
		/// _fdsObjectOfTheContractTblDetailTrRowTypeOfContract Row element.
		/// </summary>

		/// <summary>
		/// _fdsObjectOfTheContractTblDetailTrRowTypeOfContractTdCell1 Cell element.
		/// </summary>

		/// <summary>
		/// _lblTypeOfContractGen Label element.
		/// </summary>

		/// <summary>
		/// _fdsObjectOfTheContractTblDetailTrRowTypeOfContractTdCell2 Cell element.
		/// </summary>

		/// <summary>
		/// _fdsObjectOfTheContractTblDetailTrRowTypeOfContractTdCell2SpnTypeOfContract Span element.
		/// </summary>

		/// <summary>
		/// _spnNA2Gen Span element.
		/// </summary>

		/// <summary>
		/// _fdsObjectOfTheContractTblDetailTrRowTypeOfContractTdCell3 Cell element.
		/// </summary>

		/// <summary>
		/// _fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContract Row element.
		/// </summary>

		/// <summary>
		/// _fdsObjectOfTheContractTblDetailTrRowSubTypeOfContract Row element.
		/// </summary>

		/// <summary>
		/// _fdsObjectOfTheContractTblDetailTrRowContractDuration Row element.
		/// </summary>

		/// <summary>
		/// _fdsObjectOfTheContractTblDetailTrRowContractEndDate Row element.
		/// </summary>

		/// <summary>
		/// _fdsObjectOfTheContractTblDetailTrRowPlaceOfWorks Row element.
		/// </summary>

		/// <summary>
		/// _fdsObjectOfTheContractTblDetailTrRowMainObjectCPV Row element.
		/// </summary>

		/// <summary>
		/// _fdsObjectOfTheContractTblDetailTrRowLots Row element.
		/// </summary>

		/// <summary>
		/// _fdsObjectOfTheContractTblDetailTrLimitRepliesToSmallCompaniesByLotRow Row element.
		/// </summary>

		/// <summary>
		/// _fdsObjectOfTheContractTblDetailTrRowLotsList Row element.
		/// </summary>


	
		

		/// <summary>
		/// Sets up the elements on the view.
		/// </summary>
		public virtual void InitializeObjectOfTheContractDetailElement()
		{
			// The null check makes the method run once: a second call keeps the existing table and
			// does not add its rows again.
			if (_fdsObjectOfTheContractTblDetail == null)
			{
				#region Element Initialization

				// ParentElement takes whatever _fdsObjectOfTheContract holds at this moment, so
				// the fieldset must already be built for the table to be linked to it.
				_fdsObjectOfTheContractTblDetail = new MVCViewTable { Controller = this, Id = @"fdsObjectOfTheContract_tblDetail", CssClass = "Form", ParentElement = _fdsObjectOfTheContract };
				_fdsObjectOfTheContractTblDetail.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each initializer must run before its Add call, because Add reads the field the
				// initializer sets; on a first call, swapping the two would add null. The order of
				// the Add calls is the order of the rows in the table.
				InitializeObjectOfTheContractDetailRowTypeOfContractElement();
				_fdsObjectOfTheContractTblDetail.ChildElements.Add(_fdsObjectOfTheContractTblDetailTrRowTypeOfContract);
				InitializeObjectOfTheContractDetailRowJustificationTypeOfContractElement();
				_fdsObjectOfTheContractTblDetail.ChildElements.Add(_fdsObjectOfTheContractTblDetailTrRowJustificationTypeOfContract);
				InitializeObjectOfTheContractDetailRowSubTypeOfContractElement();
				_fdsObjectOfTheContractTblDetail.ChildElements.Add(_fdsObjectOfTheContractTblDetailTrRowSubTypeOfContract);
				InitializeObjectOfTheContractDetailRowContractDurationElement();
				_fdsObjectOfTheContractTblDetail.ChildElements.Add(_fdsObjectOfTheContractTblDetailTrRowContractDuration);
				InitializeObjectOfTheContractDetailRowContractEndDateElement();
				_fdsObjectOfTheContractTblDetail.ChildElements.Add(_fdsObjectOfTheContractTblDetailTrRowContractEndDate);
				InitializeObjectOfTheContractDetailRowPlaceOfWorksElement();
				_fdsObjectOfTheContractTblDetail.ChildElements.Add(_fdsObjectOfTheContractTblDetailTrRowPlaceOfWorks);
				InitializeObjectOfTheContractDetailRowMainObjectCPVElement();
				_fdsObjectOfTheContractTblDetail.ChildElements.Add(_fdsObjectOfTheContractTblDetailTrRowMainObjectCPV);
				InitializeObjectOfTheContractDetailRowLotsElement();
				_fdsObjectOfTheContractTblDetail.ChildElements.Add(_fdsObjectOfTheContractTblDetailTrRowLots);
				InitializeObjectOfTheContractDetailLimitRepliesToSmallCompaniesByLotRowElement();
				_fdsObjectOfTheContractTblDetail.ChildElements.Add(_fdsObjectOfTheContractTblDetailTrLimitRepliesToSmallCompaniesByLotRow);
				InitializeObjectOfTheContractDetailRowLotsListElement();
				_fdsObjectOfTheContractTblDetail.ChildElements.Add(_fdsObjectOfTheContractTblDetailTrRowLotsList);
				#endregion
			}
		}

		/// <summary>
		/// Sets up the elements on the row.
		/// </summary>
		public virtual void InitializeObjectOfTheContractDetailRowTypeOfContractElement()
		{
			// As with the table, the row and its cells are created only once, while the field is
			// still null.
			if (_fdsObjectOfTheContractTblDetailTrRowTypeOfContract == null)
			{
				#region Element Initialization

				// IsVisible is a delegate that is read when visibility is asked for, not now. The
				// row shows only when the notice has a type of contract code and
				// DisplayTypeOfContract is true. Because && short-circuits, DisplayTypeOfContract
				// is not read when the code has no value.
				_fdsObjectOfTheContractTblDetailTrRowTypeOfContract = new MVCViewTableRow { Controller = this, Id = @"fdsObjectOfTheContract_tblDetail_trRowTypeOfContract", IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.TypeOfContractCode.HasValue && Model.DisplayTypeOfContract.Value.Value), ParentElement = _fdsObjectOfTheContractTblDetail };
				_fdsObjectOfTheContractTblDetailTrRowTypeOfContract.Cells = new MVCViewTableCellCollection();
				// The row gets three cells in a fixed order: the caption (CssClass "Label"), the
				// value (CssClass "Field") and an empty cell with CssClass "Validation".
				InitializeObjectOfTheContractDetailRowTypeOfContractCell1Element();
				_fdsObjectOfTheContractTblDetailTrRowTypeOfContract.Cells.Add(_fdsObjectOfTheContractTblDetailTrRowTypeOfContractTdCell1);
				InitializeObjectOfTheContractDetailRowTypeOfContractCell2Element();
				_fdsObjectOfTheContractTblDetailTrRowTypeOfContract.Cells.Add(_fdsObjectOfTheContractTblDetailTrRowTypeOfContractTdCell2);
				InitializeObjectOfTheContractDetailRowTypeOfContractCell3Element();
				_fdsObjectOfTheContractTblDetailTrRowTypeOfContract.Cells.Add(_fdsObjectOfTheContractTblDetailTrRowTypeOfContractTdCell3);
				#endregion
			}
		}

		/// <summary>
		/// Sets up the elements in the cell.
		/// </summary>
		public virtual void InitializeObjectOfTheContractDetailRowTypeOfContractCell1Element()
		{
			if (_fdsObjectOfTheContractTblDetailTrRowTypeOfContractTdCell1 == null)
			{
				#region Element Initialization

				// This cell's only child is the caption label; the label reads this field as its
				// parent, so the cell must be assigned before InitializeTypeOfContractGenElement
				// runs.
				_fdsObjectOfTheContractTblDetailTrRowTypeOfContractTdCell1 = new MVCViewTableCell { Controller = this, Id = @"fdsObjectOfTheContract_tblDetail_trRowTypeOfContract_tdCell1", CssClass = "Label", ParentElement = _fdsObjectOfTheContractTblDetailTrRowTypeOfContract };
				_fdsObjectOfTheContractTblDetailTrRowTypeOfContractTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTypeOfContractGenElement();
				_fdsObjectOfTheContractTblDetailTrRowTypeOfContractTdCell1.ChildElements.Add(_lblTypeOfContractGen);
				#endregion
			}
		}

		/// <summary>
		/// Sets up the elements on the element.
		/// </summary>
		public virtual void InitializeTypeOfContractGenElement()
		{
			if (_lblTypeOfContractGen == null)
			{
				#region Element Initialization

				// One wrapper instance is shared by the label's HelpText, Title and Text, so all
				// three show the same fixed caption.
				var stringValueWrapper = new StringValueWrapper(@"Type of Contract:");
				_lblTypeOfContractGen = new MVCViewLabel(@"Community.Tendering.OpportunityDetail.lblTypeOfContractGen") { Controller = this, Id = @"lblTypeOfContractGen", ParentElement = _fdsObjectOfTheContractTblDetailTrRowTypeOfContractTdCell1, HelpText = stringValueWrapper, Title = stringValueWrapper, Text = stringValueWrapper };
				//if the text is StringFormatValueWrapper cast text to StringFormatValueWrapper and call .Values
				if (_lblTypeOfContractGen.Text is StringFormatValueWrapper)
				{
					// This branch runs only when Text is a StringFormatValueWrapper. Each entry in
					// Values becomes an object with an empty key and its value, or an empty string
					// when the entry has no value. For example, values [a, none] become [{key:"",
					// value:a}, {key:"", value:""}]. The list is then serialized into the
					// data-sentencevalues HTML attribute.
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper text = _lblTypeOfContractGen.Text as StringFormatValueWrapper;
					foreach(var value in text.Values)
					{
						sentenceValues.Add(new { key = string.Empty, value = !value.HasValue ? string.Empty : value.Value });
					}
					_lblTypeOfContractGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				#endregion
			}
		}

		/// <summary>
		/// Sets up the elements in the cell.
		/// </summary>
		public virtual void InitializeObjectOfTheContractDetailRowTypeOfContractCell2Element()
		{
			if (_fdsObjectOfTheContractTblDetailTrRowTypeOfContractTdCell2 == null)
			{
				#region Element Initialization

				// This cell holds two spans whose visibility depends on the same flag: the
				// contract type span shows when HasAccessToContractNotice is true, and the N/A
				// span shows when it is false. For any one value of that flag, exactly one of them
				// is visible.
				_fdsObjectOfTheContractTblDetailTrRowTypeOfContractTdCell2 = new MVCViewTableCell { Controller = this, Id = @"fdsObjectOfTheContract_tblDetail_trRowTypeOfContract_tdCell2", CssClass = "Field", ParentElement = _fdsObjectOfTheContractTblDetailTrRowTypeOfContract };
				_fdsObjectOfTheContractTblDetailTrRowTypeOfContractTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeObjectOfTheContractDetailRowTypeOfContractCell2TypeOfContractElement();
				_fdsObjectOfTheContractTblDetailTrRowTypeOfContractTdCell2.ChildElements.Add(_fdsObjectOfTheContractTblDetailTrRowTypeOfContractTdCell2SpnTypeOfContract);
				InitializeNA2GenElement();
				_fdsObjectOfTheContractTblDetailTrRowTypeOfContractTdCell2.ChildElements.Add(_spnNA2Gen);
				#endregion
			}
		}

		/// <summary>
		/// Sets up the elements on the element.
		/// </summary>
		public virtual void InitializeObjectOfTheContractDetailRowTypeOfContractCell2TypeOfContractElement()
		{
			if (_fdsObjectOfTheContractTblDetailTrRowTypeOfContractTdCell2SpnTypeOfContract == null)
			{
				#region Element Initialization

				// ValueNode is a delegate that reads TypeOfContractName each time it is called,
				// while IsVisible hides the span from users without access to the contract notice.
				_fdsObjectOfTheContractTblDetailTrRowTypeOfContractTdCell2SpnTypeOfContract = new MVCViewSpan { Controller = this, Id = @"fdsObjectOfTheContract_tblDetail_trRowTypeOfContract_tdCell2_spnTypeOfContract", ValueNode = () => Model.CurrentNotice.Value.TypeOfContractName, IsVisible = new DelegateValueWrapper<bool?>(() => Model.HasAccessToContractNotice.Value.Value), ParentElement = _fdsObjectOfTheContractTblDetailTrRowTypeOfContractTdCell2 };
				// Text is taken once, here, from the model. It is null when there is no current
				// notice or when TypeOfContractName has no value, so later changes to the name do
				// not reach Text unless it is assigned again.
				_fdsObjectOfTheContractTblDetailTrRowTypeOfContractTdCell2SpnTypeOfContract.Text = Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.TypeOfContractName.HasValue ? Model.CurrentNotice.Value.TypeOfContractName : null;
				//if the text is StringFormatValueWrapper cast text to StringFormatValueWrapper and call .Values
				if (_fdsObjectOfTheContractTblDetailTrRowTypeOfContractTdCell2SpnTypeOfContract.Text is StringFormatValueWrapper)
				{
					// This applies the same sentence-values step as the label: it serializes each
					// value of a StringFormatValueWrapper, with an empty string for a missing
					// value, into data-sentencevalues.
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper text = _fdsObjectOfTheContractTblDetailTrRowTypeOfContractTdCell2SpnTypeOfContract.Text as StringFormatValueWrapper;
					foreach(var value in text.Values)
					{
						sentenceValues.Add(new { key = string.Empty, value = !value.HasValue ? string.Empty : value.Value });
					}
					_fdsObjectOfTheContractTblDetailTrRowTypeOfContractTdCell2SpnTypeOfContract.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The model node is tagged only when a notice exists and its TypeOfContractName is
				// a non-null, enabled node. The reference check comes before IsEnabled, so a null
				// name is never dereferenced.
				if (Model.CurrentNotice.HasValue && !object.ReferenceEquals(Model.CurrentNotice.Value.TypeOfContractName, null) && Model.CurrentNotice.Value.TypeOfContractName.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.TypeOfContractName);
					// The node identifier's Name is the span's own Id string, which ties the model
					// node to this element.
					nodeId.Name = @"fdsObjectOfTheContract_tblDetail_trRowTypeOfContract_tdCell2_spnTypeOfContract";
					Model.CurrentNotice.Value.TypeOfContractName.NodeId = nodeId;
				}
				#endregion
			}
		}

		/// <summary>
		/// Sets up the elements on the element.
		/// </summary>
		public virtual void InitializeNA2GenElement()
		{
			if (_spnNA2Gen == null)
			{
				#region Element Initialization

				// The N/A span has a fixed text, shared by its HelpText, Title and Text.
				var stringValueWrapper = new StringValueWrapper(@"N/A");
				// Its visibility is the negation of the contract type span's condition, so it
				// stands in for the value when the user lacks access to the contract notice.
				_spnNA2Gen = new MVCViewSpan(@"Community.Tendering.OpportunityDetail.spnNA2Gen") { Controller = this, Id = @"spnNA2Gen", IsVisible = new DelegateValueWrapper<bool?>(() => !Model.HasAccessToContractNotice.Value.Value), ParentElement = _fdsObjectOfTheContractTblDetailTrRowTypeOfContractTdCell2, HelpText = stringValueWrapper, Title = stringValueWrapper, Text = stringValueWrapper };
				//if the text is StringFormatValueWrapper cast text to StringFormatValueWrapper and call .Values
				if (_spnNA2Gen.Text is StringFormatValueWrapper)
				{
					// This is the same sentence-values serialization as above, run only when the
					// fixed text is a StringFormatValueWrapper.
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper text = _spnNA2Gen.Text as StringFormatValueWrapper;
					foreach(var value in text.Values)
					{
						sentenceValues.Add(new { key = string.Empty, value = !value.HasValue ? string.Empty : value.Value });
					}
					_spnNA2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				#endregion
			}
		}

		/// <summary>
		/// Sets up the elements in the cell.
		/// </summary>
		public virtual void InitializeObjectOfTheContractDetailRowTypeOfContractCell3Element()
		{
			if (_fdsObjectOfTheContractTblDetailTrRowTypeOfContractTdCell3 == null)
			{
				#region Element Initialization

				// The validation cell is created with no ChildElements collection and no children;
				// it only fills the row's third column.
				_fdsObjectOfTheContractTblDetailTrRowTypeOfContractTdCell3 = new MVCViewTableCell { Controller = this, Id = @"fdsObjectOfTheContract_tblDetail_trRowTypeOfContract_tdCell3", CssClass = "Validation", ParentElement = _fdsObjectOfTheContractTblDetailTrRowTypeOfContract };
				#endregion
			}
		}
	}
}
