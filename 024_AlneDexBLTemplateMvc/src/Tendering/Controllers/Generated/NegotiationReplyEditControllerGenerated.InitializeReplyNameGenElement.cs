/*
 * Builds part of the view element tree for the negotiation reply edit page: a text box bound to
 * the current reply's name, a validation cell for the third row, and the fourth row of the
 * negotiation info table with a label cell and a field cell holding a nested validity table. Each
 * Initialize method creates its element only while its backing field is null. It then sets the
 * element's parent, fills its children by calling the child initializers, and registers it with
 * AddViewElementInstance under a string key. A parent always calls a child's initializer before
 * adding that child's field to its Cells or ChildElements, so the field is already set when it is
 * added. ParentElement is read from a field at the moment the element is built, so a parent must
 * be initialized before its child for the link to be non-null.
 */
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controls;
using Fenlalio.CommonLibrary.MvcBase.Enums;
using Fenlalio.CommonLibrary.MvcBase.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;


using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.CommonBusiness.Helpers;
using AlneDex.CommonBusiness.Mvc.Enums;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using System.Collections.Generic;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewHelpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.Mvc.Community.ViewModels;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class NegotiationReplyEditControllerGenerated : ProcedureDocumentControllerBase<NegotiationReplyEditModel>
	{
		/// <summary>
		/// Creates an instance of the [rt/tc]ReplyName[id/name]NegValue element
		/// </summary>
		public virtual void InitializeReplyNameGenElement()
		{
			// The null check makes the method idempotent: later calls neither rebuild the text box
			// nor register it a second time.
			if (_txtReplyNameGen == null)
			{
				// One empty wrapper instance is shared by HelpText and Title, so both show the
				// same text.
				var helpTextAndTitle = new StringValueWrapper("");

				// ValueNode is a delegate that reads the model's Name node again each time it is
				// invoked, while Value captures the node once here; MaxLength caps the input at
				// 300 characters.
				_txtReplyNameGen = new MVCViewTextBox("BusinessLine.Tendering.NegotiationReplyEdit.txtReplyNameGen")
				{
					Controller = this
					, Id = "txtReplyNameGen"
					, Name = "txtReplyNameGen"
					, ValueNode = () => 
					Model.CurrentNegotiationReply.Value.Name
					, ParentElement = _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow3TdCell2
					, HelpText = helpTextAndTitle
					, Title = helpTextAndTitle
					, Value = Model.CurrentNegotiationReply.Value.Name
					, MaxLength = 300
				};
				// The node gets a NodeId only when a reply is present and its Name node exists and
				// is enabled; otherwise the node's identifier is left as it was.
				if(Model.CurrentNegotiationReply.HasValue && Model.CurrentNegotiationReply.Value.Name != null && Model.CurrentNegotiationReply.Value.Name.IsEnabled)
				{
					var txtReplyNameGenModelNodeId = new MVCViewElementNodeIdentifier(Model.CurrentNegotiationReply.Value.Name);

					// The identifier is named "txtReplyNameGen", the same string as the text box's
					// Id and Name, so the model node and the input share one name.
					txtReplyNameGenModelNodeId.Name = "txtReplyNameGen";
					Model.CurrentNegotiationReply.Value.Name.NodeId = txtReplyNameGenModelNodeId;
				}

				// The registration key "ReplyNameGen" differs from the element Id
				// "txtReplyNameGen"; lookups by key must use the key.
				AddViewElementInstance(@"ReplyNameGen", _txtReplyNameGen);
			}
		}

		public virtual void InitializeNegotiationInfoP2GenNegotiationInfoRow3Cell3Element()
		{
			// This cell has the "Validation" CSS class and is given no child elements.
			if (_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow3TdCell3 == null)
			{
				_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow3TdCell3 = new MVCViewTableCell()
				{
					Controller = this
					, Id = @"fdsNegotiationInfoP2Gen_tblNegotiationInfo_trRow3_tdCell3"
					, CssClass = "Validation"
					, ParentElement = _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow3
				};

				AddViewElementInstance(@"NegotiationInfoP2GenNegotiationInfoRow3Cell3", _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow3TdCell3);
			}
		}

		public virtual void InitializeNegotiationInfoP2GenNegotiationInfoRow4Element()
		{
			if (_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4 == null)
			{
				// The row is linked to the negotiation info table through ParentElement only; it
				// is not added to that table here.
				_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4 = new MVCViewTableRow()
				{
					Controller = this
					, Id = @"fdsNegotiationInfoP2Gen_tblNegotiationInfo_trRow4"
					, ParentElement = _fdsNegotiationInfoP2GenTblNegotiationInfo
				};

				// The Cells collection must exist before the Add calls below, or they would fail
				// on a null collection.
				_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4.Cells = new MVCViewTableCellCollection();

				// The three initialize-then-add pairs set the column order: label cell, field
				// cell, then the validation-style third cell.
				InitializeNegotiationInfoP2GenNegotiationInfoRow4Cell1Element();
				_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4.Cells.Add(_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell1);

				InitializeNegotiationInfoP2GenNegotiationInfoRow4Cell2Element();
				_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4.Cells.Add(_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2);

				InitializeNegotiationInfoP2GenNegotiationInfoRow4Cell3Element();
				_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4.Cells.Add(_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell3);

				// The row is registered after its cells, so each cell is registered before the row
				// that holds it.
				AddViewElementInstance(@"NegotiationInfoP2GenNegotiationInfoRow4", _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4);
			}
		}

		/// <summary>
		/// Instantiates the [rt/tc]NegotiationInfoRow4Cell1[id/name]NegotiationInfoRow4Cell1 element
		/// </summary>
		public virtual void InitializeNegotiationInfoP2GenNegotiationInfoRow4Cell1Element()
		{
			if (_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell1 == null)
			{
				_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell1 = new MVCViewTableCell()
				{
					Controller = this
					, Id = @"fdsNegotiationInfoP2Gen_tblNegotiationInfo_trRow4_tdCell1"
					, CssClass = "Label"
					, ParentElement = _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4
				};

				// The label cell has the "Label" CSS class and holds a single child, the reply
				// validity term label.
				_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The label's ParentElement reads the cell field that was assigned just above, so
				// the link to this cell is set.
				InitializeReplyValidityTermGenElement();

				_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell1.ChildElements.Add(_lblReplyValidityTermGen);

				AddViewElementInstance(@"NegotiationInfoP2GenNegotiationInfoRow4Cell1", _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell1);
			}
		}

		/// <summary>
		/// Creates an instance of the [rt/tc]ReplyValidityTerm[id/name]NegValue element
		/// </summary>
		public virtual void InitializeReplyValidityTermGenElement()
		{
			if (_lblReplyValidityTermGen == null)
			{
				// A single wrapper holds the caption and is used for HelpText, Title and Text
				// alike.
				var helpTextAndTitle = new StringValueWrapper("Reply Validity Term: ");

				_lblReplyValidityTermGen = new MVCViewLabel("BusinessLine.Tendering.NegotiationReplyEdit.lblReplyValidityTermGen")
				{
					Controller = this
					, Id = "lblReplyValidityTermGen"
					, ParentElement = _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell1
					, HelpText = helpTextAndTitle
					, Title = helpTextAndTitle
					, Text = helpTextAndTitle
				};

				// The branch runs only when Text is a StringFormatValueWrapper. In that case each
				// of its values is written out as an entry with an empty prefix.
				if (_lblReplyValidityTermGen.Text is StringFormatValueWrapper)
				{
					List<object> values = new List<object>();

					StringFormatValueWrapper sfvw = _lblReplyValidityTermGen.Text as StringFormatValueWrapper;
					// A value that has none becomes an empty string. For example, two values, "30"
					// and one without a value, yield two entries whose values are "30" and "".
					foreach (IValueWrapper<string> vw in sfvw.Values)
					{
						values.Add(new
						{
							prefix = string.Empty,
							value = vw.HasValue ? vw.Value : string.Empty
						});
					}
					// The collected entries are serialized by JsonHelper into the
					// "data-sentencevalues" attribute of the label.
					_lblReplyValidityTermGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}

				AddViewElementInstance(@"ReplyValidityTermGen", _lblReplyValidityTermGen);
			}
		}

		public virtual void InitializeNegotiationInfoP2GenNegotiationInfoRow4Cell2Element()
		{
			if (_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2 == null)
			{
				// The field cell has the "Field" CSS class and holds only the nested validity
				// table.
				_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2 = new MVCViewTableCell()
				{
					Controller = this
					, Id = @"fdsNegotiationInfoP2Gen_tblNegotiationInfo_trRow4_tdCell2"
					, CssClass = "Field"
					, ParentElement = _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4
				};

				_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The nested table is built first, so its field is non-null when it is added on
				// the next line.
				InitializeNegotiationInfoP2GenNegotiationInfoRow4Cell2ReplyValidityElement();

				_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2.ChildElements.Add(_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidity);

				AddViewElementInstance(@"NegotiationInfoP2GenNegotiationInfoRow4Cell2", _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2);
			}
		}

		public virtual void InitializeNegotiationInfoP2GenNegotiationInfoRow4Cell2ReplyValidityElement()
		{
			if (_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidity == null)
			{
				// The nested table receives its rows through ChildElements, whereas the outer rows
				// use a Cells collection.
				_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidity = new MVCViewTable()
				{
					Controller = this
					, Id = @"fdsNegotiationInfoP2Gen_tblNegotiationInfo_trRow4_tdCell2_tblReplyValidity"
					, ParentElement = _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2
				};

				// This collection is created before the row initializer runs, so the row can be
				// added to it straight after.
				_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidity.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeNegotiationInfoP2GenNegotiationInfoRow4Cell2ReplyValidityRow1Element();
									
				_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidity.ChildElements.Add(_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidityTrRow1);

				AddViewElementInstance(@"NegotiationInfoP2GenNegotiationInfoRow4Cell2ReplyValidity", _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidity);
			}
		}

		public virtual void InitializeNegotiationInfoP2GenNegotiationInfoRow4Cell2ReplyValidityRow1Element()
		{
			if (_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidityTrRow1 == null)
			{
				// The nested row takes the nested table as its parent, which is set by the time
				// the table's initializer calls this method.
				_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidityTrRow1 = new MVCViewTableRow()
				{
					Controller = this
					, Id = @"fdsNegotiationInfoP2Gen_tblNegotiationInfo_trRow4_tdCell2_tblReplyValidity_trRow1"
					, ParentElement = _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidity
				};

				_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidityTrRow1.Cells = new MVCViewTableCellCollection();

				// The two cells are added in order, first cell then second cell, which fixes their
				// column position inside the nested row.
				InitializeNegotiationInfoP2GenNegotiationInfoRow4Cell2ReplyValidityRow1Cell1Element();
				_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidityTrRow1.Cells.Add(_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidityTrRow1TdCell1);
								
				InitializeNegotiationInfoP2GenNegotiationInfoRow4Cell2ReplyValidityRow1Cell2Element();
				_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidityTrRow1.Cells.Add(_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidityTrRow1TdCell2);

				AddViewElementInstance(@"NegotiationInfoP2GenNegotiationInfoRow4Cell2ReplyValidityRow1", _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidityTrRow1);
			}
		}

		/// <summary>
		/// Instantiates the [rt/tc]NegotiationInfoRow4Cell2Row1Cell1[id/name]NegotiationInfoRow4Cell2Row1Cell1 element
		/// </summary>
		public virtual void InitializeNegotiationInfoP2GenNegotiationInfoRow4Cell2ReplyValidityRow1Cell1Element()
		{
			if (_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidityTrRow1TdCell1 == null)
			{
				// Unlike the outer cells, this nested cell sets no CSS class.
				_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidityTrRow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this
					, Id = @"fdsNegotiationInfoP2Gen_tblNegotiationInfo_trRow4_tdCell2_tblReplyValidity_trRow1_tdCell1"
					, ParentElement = _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidityTrRow1
				};

				_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidityTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The number box is created first, so its field is non-null when it is added as
				// the cell's only child.
				InitializeValidityTermGenElement();

				_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidityTrRow1TdCell1.ChildElements.Add(_nbxValidityTermGen);

				// The cell is registered after its child, which keeps the child-before-parent
				// registration order used throughout.
				AddViewElementInstance(@"NegotiationInfoP2GenNegotiationInfoRow4Cell2ReplyValidityRow1Cell1", _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidityTrRow1TdCell1);
			}
		}
	}
}
