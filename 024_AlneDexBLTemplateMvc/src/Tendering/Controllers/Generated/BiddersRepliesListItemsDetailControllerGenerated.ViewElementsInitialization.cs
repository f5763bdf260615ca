/*
 * Builds, on demand, part of the view-element tree for the bidders reply detail screen: a header
 * table under the submission-information fieldset, its rows and cells, and the label and date box
 * inside them. Each Initialize method creates its element only while its backing field is null and
 * sets Controller, Id and ParentElement. It then calls its children's initializers and adds the
 * resulting fields to its own collection, so one call to the table initializer builds the subtree
 * top down. A parent is stored in its field before its children run, because each child reads that
 * field for its ParentElement.
 */
#region Usings

using System.Collections.Generic;

using AlneDex.BLTemplate.Services.Contracts.Tendering;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Consts;
using Fenlalio.CommonLibrary.MvcLib.ExceptionManagement;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewData;

#endregion
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// <para>
	/// Responsible for client logic for
	/// </para>
	/// <para>
	/// <i>Bidders replies list items detail</i>
	/// </para>
	/// <para>
	/// business line
	/// </para>
	/// </summary>
	public abstract partial class BiddersRepliesListItemsDetailControllerGenerated : BusinessLineControllerBase<BiddersRepliesListItemsDetailModel>
	{
		#region ViewElements initialization
		/// <summary>
		/// Initializes HeaderTable
		/// </summary>
		public virtual void InitializeSubmissionInformationP2GenHeaderTableElement()
		{
			// The null guard makes repeated calls do nothing once the table exists, so the subtree
			// is built at most once per controller instance.
			if (_fdsSubmissionInformationP2GenTblHeaderTable == null)
			{
				// The field is assigned before the row initializers run because each row copies it
				// into ParentElement; assigning afterwards would leave the rows with a null
				// parent.
				_fdsSubmissionInformationP2GenTblHeaderTable = new MVCViewTable
				{
					Controller = this,
					Id = "fdsSubmissionInformationP2Gen_tblHeaderTable",
					CssClass = "Form",
					ParentElement = _fdsSubmissionInformationP2Gen
				};

				// The Add calls below need this collection to exist.
				_fdsSubmissionInformationP2GenTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Each init-then-add pair fixes the position in ChildElements, giving rows 1 to 4
				// in that order. If a row field is already set, its initializer skips and the
				// existing row is added as it stands, keeping whatever ParentElement it already
				// had.
				InitializeSubmissionInformationP2GenHeaderTableRow1Element();
				_fdsSubmissionInformationP2GenTblHeaderTable.ChildElements.Add(_fdsSubmissionInformationP2GenTblHeaderTableTrRow1);
				InitializeSubmissionInformationP2GenHeaderTableRow2Element();
				_fdsSubmissionInformationP2GenTblHeaderTable.ChildElements.Add(_fdsSubmissionInformationP2GenTblHeaderTableTrRow2);
				InitializeSubmissionInformationP2GenHeaderTableRow3Element();
				_fdsSubmissionInformationP2GenTblHeaderTable.ChildElements.Add(_fdsSubmissionInformationP2GenTblHeaderTableTrRow3);
				InitializeSubmissionInformationP2GenHeaderTableRow4Element();
				_fdsSubmissionInformationP2GenTblHeaderTable.ChildElements.Add(_fdsSubmissionInformationP2GenTblHeaderTableTrRow4);
			}
		}

		/// <summary>
		/// Initializes HeaderTableRow1 
		/// </summary>
		public virtual void InitializeSubmissionInformationP2GenHeaderTableRow1Element()
		{
			// Same build-once guard as the table, so a row added twice is never rebuilt.
			if (_fdsSubmissionInformationP2GenTblHeaderTableTrRow1 == null)
			{
				_fdsSubmissionInformationP2GenTblHeaderTableTrRow1 = new MVCViewTableRow
				{
					Controller = this,
					Id = "fdsSubmissionInformationP2Gen_tblHeaderTable_trRow1",
					ParentElement = _fdsSubmissionInformationP2GenTblHeaderTable
				};

				// Rows keep their cells in a separate typed Cells collection rather than in
				// ChildElements.
				_fdsSubmissionInformationP2GenTblHeaderTableTrRow1.Cells = new MVCViewTableCellCollection();

				// Cell 1 is added before cell 2, which keeps the label-then-field order within the
				// row.
				InitializeSubmissionInformationP2GenHeaderTableRow1Cell1Element();
				_fdsSubmissionInformationP2GenTblHeaderTableTrRow1.Cells.Add(_fdsSubmissionInformationP2GenTblHeaderTableTrRow1TdCell1);
				InitializeSubmissionInformationP2GenHeaderTableRow1Cell2Element();
				_fdsSubmissionInformationP2GenTblHeaderTableTrRow1.Cells.Add(_fdsSubmissionInformationP2GenTblHeaderTableTrRow1TdCell2);
			}
		}

		/// <summary>
		/// Initializes HeaderTableRow1Cell1
		/// </summary>
		public virtual void InitializeSubmissionInformationP2GenHeaderTableRow1Cell1Element()
		{
			if (_fdsSubmissionInformationP2GenTblHeaderTableTrRow1TdCell1 == null)
			{
				// The "Label" CSS class marks the caption cell; the value cell in this row gets no
				// class.
				_fdsSubmissionInformationP2GenTblHeaderTableTrRow1TdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsSubmissionInformationP2Gen_tblHeaderTable_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsSubmissionInformationP2GenTblHeaderTableTrRow1
				};

				_fdsSubmissionInformationP2GenTblHeaderTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The label's ParentElement reads this cell's field, which is already assigned at
				// this point.
				InitializeSubmissionDateGenElement();
				_fdsSubmissionInformationP2GenTblHeaderTableTrRow1TdCell1.ChildElements.Add(_lblSubmissionDateGen);
			}
		}

		/// <summary>
		/// Initializes SubmissionDateGen
		/// </summary>
		public virtual void InitializeSubmissionDateGenElement()
		{
			if (_lblSubmissionDateGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same caption. The resource key passed to the constructor is separate from
				// the display Id.
				var help = new StringValueWrapper("Submission Date");
				_lblSubmissionDateGen = new MVCViewLabel("BusinessLine.Tendering.BiddersRepliesListItemsDetail.lblSubmissionDateGen")
				{
					Controller = this,
					Id = "lblSubmissionDateGen",
					ParentElement = _fdsSubmissionInformationP2GenTblHeaderTableTrRow1TdCell1,
					HelpText = help,
					Title = help,
					Text = help,
				};
				// This branch runs only if Text holds a StringFormatValueWrapper at this point.
				// Each format value becomes an object with an empty type and its value, or an
				// empty string when HasValue is false. For example, values "A" and an empty
				// wrapper give [{type:"",val:"A"},{type:"",val:""}].
				if (_lblSubmissionDateGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sfvw = _lblSubmissionDateGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> val in sfvw.Values)
					{
						sentenceValues.Add(new{type=(string.Empty), val= (val.HasValue ? val.Value : string.Empty) });
					}
					// The list is written as HTML-attribute-safe JSON under data-sentencevalues,
					// and the label's markup carries it.
					_lblSubmissionDateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		/// <summary>
		/// Initializes HeaderTableRow1Cell2
		/// </summary>
		public virtual void InitializeSubmissionInformationP2GenHeaderTableRow1Cell2Element()
		{
			if (_fdsSubmissionInformationP2GenTblHeaderTableTrRow1TdCell2 == null)
			{
				// This cell has no CSS class and holds the read-only date box.
				_fdsSubmissionInformationP2GenTblHeaderTableTrRow1TdCell2 = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsSubmissionInformationP2Gen_tblHeaderTable_trRow1_tdCell2",
					ParentElement = _fdsSubmissionInformationP2GenTblHeaderTableTrRow1
				};

				_fdsSubmissionInformationP2GenTblHeaderTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeArrivalDateTimeGenElement();
				_fdsSubmissionInformationP2GenTblHeaderTableTrRow1TdCell2.ChildElements.Add(_dtmbArrivalDateTimeGen);
			}
		}

		/// <summary>
		/// Initializes ArrivalDateTimeGen
		/// </summary>
		public virtual void InitializeArrivalDateTimeGenElement()
		{
			if (_dtmbArrivalDateTimeGen == null)
			{
				// The date box gets an empty help text and title.
				var help = new StringValueWrapper("");
				// ValueNode is a lambda that is read again whenever it is invoked, while Value
				// captures the node now. Both dereference CurrentBiddersRepliesListItem.Value, so
				// the current item must be available when this runs. IsEnabled = false renders the
				// box read-only.
				_dtmbArrivalDateTimeGen = new MVCViewDateTimeBox("BusinessLine.Tendering.BiddersRepliesListItemsDetail.dtmbArrivalDateTimeGen")
				{
					Controller = this,
					Id = "dtmbArrivalDateTimeGen",
					Name = "dtmbArrivalDateTimeGen",
					ValueNode = () => Model.CurrentBiddersRepliesListItem.Value.ArrivalDateTime,
					CssClass = "Field",
					IsEnabled = false,
					ParentElement = _fdsSubmissionInformationP2GenTblHeaderTableTrRow1TdCell2,
					HelpText = help,
					Title = help,
					Value = Model.CurrentBiddersRepliesListItem.Value.ArrivalDateTime,
				};
				// The box's ValidateWorkingHours flag is whatever ValidateWorkingHours returns for
				// this element and the model path string, wrapped as a BooleanValueWrapper.
				_dtmbArrivalDateTimeGen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbArrivalDateTimeGen, "Model_CurrentBiddersRepliesListItem_ArrivalDateTime"));
				// The node id is set only when the item has a value, ArrivalDateTime is non-null,
				// and the model node itself is enabled. This is checked separately from the box,
				// which is always created disabled.
				if (Model.CurrentBiddersRepliesListItem.HasValue && Model.CurrentBiddersRepliesListItem.Value.ArrivalDateTime != null && 
					Model.CurrentBiddersRepliesListItem.Value.ArrivalDateTime.IsEnabled)
				{
					// The identifier is built from the model node and renamed to the box's Id with
					// a "_txt" suffix, then stored on the node so that the node carries that name.
					MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.CurrentBiddersRepliesListItem.Value.ArrivalDateTime);
					identifier.Name = "dtmbArrivalDateTimeGen_txt";
					Model.CurrentBiddersRepliesListItem.Value.ArrivalDateTime.NodeId = identifier;
				}
			}
		}

		/// <summary>
		/// Initializes HeaderTableRow2 
		/// </summary>
		public virtual void InitializeSubmissionInformationP2GenHeaderTableRow2Element()
		{
			// Row 2 follows the same pattern as row 1: it is built once, parented to the table,
			// and its two cells are added in order.
			if (_fdsSubmissionInformationP2GenTblHeaderTableTrRow2 == null)
			{
				_fdsSubmissionInformationP2GenTblHeaderTableTrRow2 = new MVCViewTableRow
				{
					Controller = this,
					Id = "fdsSubmissionInformationP2Gen_tblHeaderTable_trRow2",
					ParentElement = _fdsSubmissionInformationP2GenTblHeaderTable
				};

				// Cells are held in the separate Cells collection, as in row 1.
				_fdsSubmissionInformationP2GenTblHeaderTableTrRow2.Cells = new MVCViewTableCellCollection();

				InitializeSubmissionInformationP2GenHeaderTableRow2Cell1Element();
				_fdsSubmissionInformationP2GenTblHeaderTableTrRow2.Cells.Add(_fdsSubmissionInformationP2GenTblHeaderTableTrRow2TdCell1);
				InitializeSubmissionInformationP2GenHeaderTableRow2Cell2Element();
				_fdsSubmissionInformationP2GenTblHeaderTableTrRow2.Cells.Add(_fdsSubmissionInformationP2GenTblHeaderTableTrRow2TdCell2);
			}
		}

		/// <summary>
		/// Initializes HeaderTableRow2Cell1
		/// </summary>
		public virtual void InitializeSubmissionInformationP2GenHeaderTableRow2Cell1Element()
		{
			if (_fdsSubmissionInformationP2GenTblHeaderTableTrRow2TdCell1 == null)
			{
				// This is the caption cell of row 2, styled "Label", and it holds the reply
				// reference label.
				_fdsSubmissionInformationP2GenTblHeaderTableTrRow2TdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsSubmissionInformationP2Gen_tblHeaderTable_trRow2_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsSubmissionInformationP2GenTblHeaderTableTrRow2
				};

				_fdsSubmissionInformationP2GenTblHeaderTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The label is initialized after this cell's field is set, so its ParentElement
				// resolves to this cell.
				InitializeReplyReferenceGenElement();
				_fdsSubmissionInformationP2GenTblHeaderTableTrRow2TdCell1.ChildElements.Add(_lblReplyReferenceGen);
			}
		}

		/// <summary>
		/// Initializes ReplyReferenceGen
		/// </summary>
		public virtual void InitializeReplyReferenceGenElement()
		{
			if (_lblReplyReferenceGen == null)
			{
				// One wrapper serves as HelpText, Title and Text, so all three read "Reply
				// Reference".
				var help = new StringValueWrapper("Reply Reference");
				_lblReplyReferenceGen = new MVCViewLabel("BusinessLine.Tendering.BiddersRepliesListItemsDetail.lblReplyReferenceGen")
				{
					Controller = this,
					Id = "lblReplyReferenceGen",
					ParentElement = _fdsSubmissionInformationP2GenTblHeaderTableTrRow2TdCell1,
					HelpText = help,
					Title = help,
					Text = help,
				};
				// As with the submission date label, a format-wrapped Text has its values, with
				// empty strings for missing ones, serialized into data-sentencevalues. A plain
				// wrapper adds no attribute.
				if (_lblReplyReferenceGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sfvw = _lblReplyReferenceGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> val in sfvw.Values)
					{
						sentenceValues.Add(new{type=(string.Empty), val= (val.HasValue ? val.Value : string.Empty) });
					}
					_lblReplyReferenceGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		#endregion
	}

}
