/*
 * Builds, on first request, part of a header table's view element tree: the label, field and
 * validation cells of rows 4 and 5, plus the row 5 element and the controls inside the cells. Each
 * Initialize method is guarded by a null check on its backing field, so it builds its element at
 * most once. It sets Controller to this, an Id and a ParentElement, then calls the child
 * initializers and adds each child field to the parent's collection. A parent assigns its own
 * field before it calls a child initializer, so the child's ParentElement points at a live object.
 * Row 4's cells point at a row 4 field that these methods never assign, so that row must exist
 * before they run. The row 4 business card zone renders an MVC action using the supplier company
 * code and the user's language and culture, and the row 5 date box is bound to the current reply's
 * delivery date.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Security.Principal;
using System.Web;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class RideDisplayControllerGenerated : BusinessLineControllerBase<RideDisplayModel>
	{
		#region ----- UI Elements -----
		#endregion
		#region Initialize HeaderP2_Gen_HeaderTable_Row4_Cell1
		/// <summary>
		/// Initializes element with Id "fdsHeaderP2Gen_tblHeaderTable_trRow4_tdCell1" - Cell 1 for business
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow4Cell1Element()
		{
		// The whole body sits inside the guard, so a repeated call neither rebuilds the cell nor
		// adds the label to ChildElements a second time.
		if (_fdsHeaderP2GenTblHeaderTableTrRow4TdCell1 == null)
		{
			_fdsHeaderP2GenTblHeaderTableTrRow4TdCell1 = new MVCViewTableCell();
			_fdsHeaderP2GenTblHeaderTableTrRow4TdCell1.Controller = this;
			_fdsHeaderP2GenTblHeaderTableTrRow4TdCell1.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow4_tdCell1";
			_fdsHeaderP2GenTblHeaderTableTrRow4TdCell1.CssClass = "Label";
			// If the row 4 field is still null here, the cell keeps a null parent, because this
			// assignment is never repeated.
			_fdsHeaderP2GenTblHeaderTableTrRow4TdCell1.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow4;
			// child elements
			_fdsHeaderP2GenTblHeaderTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// child elements
			InitializePublishByElement();
			// child elements
			// 1. add element to collection
		_fdsHeaderP2GenTblHeaderTableTrRow4TdCell1.ChildElements.Add(this._lblPublishBy);
		}
		}
		#endregion
		#region Initialize PublishBy Property
		/// <summary>
		/// Initializes element with Id "lblPublishBy" - PublishBy Label
		/// </summary>
		public virtual void InitializePublishByElement()
		{
		// If the label was already built by an earlier direct call, this call does nothing and the
		// label keeps the ParentElement it got then, which is null if cell 1 did not exist yet.
		if (_lblPublishBy == null)
		{
			// define the static label
			StringValueWrapper labelText =  new StringValueWrapper("Publish By : ");
			// The dotted string passed to the constructor is separate from the Id set below, which
			// is the short element id.
			_lblPublishBy = new MVCViewLabel("BusinessLine.Tendering.RideDisplay.lblPublishBy");
			_lblPublishBy.Controller = this;
			_lblPublishBy.Id = "lblPublishBy";
			_lblPublishBy.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow4TdCell1;
			// The same wrapper instance is assigned to HelpText, Title and Text, so all three show
			// the same text.
			_lblPublishBy.HelpText = labelText;
			_lblPublishBy.Title = labelText;
			_lblPublishBy.Text = labelText;
		// This runs only when the label text is a format wrapper, and it turns each of that
		// wrapper's values into an entry for the HTML attribute.
		if (_lblPublishBy.Text is StringFormatValueWrapper)
		{
			List<object> data = new List<object>();
			StringFormatValueWrapper captionValue = _lblPublishBy.Text as StringFormatValueWrapper;
			foreach (IValueWrapper<string> valueWrapper in captionValue.Values)
			{
				// A value with no content becomes an empty string, so the list keeps one entry per
				// value. For example, values "A" and an empty wrapper give [{type:"",
				// content:"A"}, {type:"", content:""}].
				data.Add(new { type = string.Empty, content = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
			}

			// The list is serialized into the data-sentencevalues attribute, and any earlier value
			// under that key is overwritten.
			_lblPublishBy.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(data);
			}
		}
		}
		#endregion
		#region Initialize HeaderP2_Gen_HeaderTable_Row4_Cell2
		/// <summary>
		/// Initializes element with Id "fdsHeaderP2Gen_tblHeaderTable_trRow4_tdCell2" - Cell 2 for business
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow4Cell2Element()
		{
		// Builds the field cell of row 4, which holds the business card content zone.
		if (_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2 == null)
		{
			_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2 = new MVCViewTableCell();
			_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2.Controller = this;
			_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow4_tdCell2";
			_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2.CssClass = "Field";
			// The Unit is parsed from "60%", so the width is a percentage of the table rather than
			// a pixel size.
			_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2.Width = new System.Web.UI.WebControls.Unit("60%");
			_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow4;
			// child elements
			_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// child elements
			InitializeHeaderP2GenHeaderTableRow4Cell2BusinessCardElement();
			// child elements
			// 1. add element to collection
		_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrRow4TdCell2CtzBusinessCard);
		}
		}
		#endregion


		#region Initialize HeaderP2_Gen_HeaderTable_Row4_Cell2_BusinessCard Property
		/// <summary>
		/// Builds a content zone that is filled by running an MVC action instead of holding static
		/// child elements, and it is created only once, like the other elements.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow4Cell2BusinessCardElement()
		{
		if (_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2CtzBusinessCard == null)
		{
			_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2CtzBusinessCard = new MVCViewContentZone();
			_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2CtzBusinessCard.Controller = this;
			_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2CtzBusinessCard.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow4_tdCell2_ctzBusinessCard";
			_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2CtzBusinessCard.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2;
			// In MVCAction mode the zone uses MVCInstance and ActionName to choose what to render,
			// so these three settings go together.
			_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2CtzBusinessCard.Mode = ContentZoneModeEnum.MVCAction;
			_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2CtzBusinessCard.MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard";
			_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2CtzBusinessCard.ActionName = "BusinessCard";
			// The arguments are built only when the zone is first created, so the language and
			// culture are read from the current user context at that moment. After that,
			// GetServiceActionConfiguration applies the security settings for
			// "CompanyBusinessCard.BusinessCard" to this zone.
			_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2CtzBusinessCard.Arguments = new MVCViewArgumentCollection(new System.Collections.Generic.List<MVCViewArgument>() { 
			new MVCViewArgument() { Name = "code", Value = Model.SupplierCompanyCode}, 
	new MVCViewArgument() { Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)}, 
	new MVCViewArgument() { Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)}});

			// check security states
			GetServiceActionConfiguration(new string[] {
			"CompanyBusinessCard.BusinessCard"}, _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2CtzBusinessCard);
		}
		}
		#endregion

		#region Initialize HeaderP2_Gen_HeaderTable_Row4_Cell3
		/// <summary>
		/// Initializes element with Id "fdsHeaderP2Gen_tblHeaderTable_trRow4_tdCell3" - Cell 3 for validation
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow4Cell3Element()
		{
		// The validation cell gets no ChildElements collection here, unlike the label and field
		// cells.
		if (_fdsHeaderP2GenTblHeaderTableTrRow4TdCell3 == null)
		{
			_fdsHeaderP2GenTblHeaderTableTrRow4TdCell3 = new MVCViewTableCell();
			_fdsHeaderP2GenTblHeaderTableTrRow4TdCell3.Controller = this;
			_fdsHeaderP2GenTblHeaderTableTrRow4TdCell3.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow4_tdCell3";
			_fdsHeaderP2GenTblHeaderTableTrRow4TdCell3.CssClass = "Validation";
			_fdsHeaderP2GenTblHeaderTableTrRow4TdCell3.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow4;
		}
		}
		#endregion
		#region Initialize HeaderP2_Gen_HeaderTable_Row5
		/// <summary>
		/// Initializes element with Id "fdsHeaderP2Gen_tblHeaderTable_trRow5"
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow5Element()
		{
		// Creates row 5 under the header table field, which must already be assigned for the
		// parent link to be set.
		if (_fdsHeaderP2GenTblHeaderTableTrRow5 == null)
		{
			_fdsHeaderP2GenTblHeaderTableTrRow5 = new MVCViewTableRow();
			_fdsHeaderP2GenTblHeaderTableTrRow5.Controller = this;
			_fdsHeaderP2GenTblHeaderTableTrRow5.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow5";
			_fdsHeaderP2GenTblHeaderTableTrRow5.ParentElement = _fdsHeaderP2GenTblHeaderTable;
			// Cells must be created before the Add calls below. Each cell is initialized just
			// before it is added, and the order of the Add calls gives the order of the cells:
			// label, field, validation.
			_fdsHeaderP2GenTblHeaderTableTrRow5.Cells = new MVCViewTableCellCollection();
			// child elements
			InitializeHeaderP2GenHeaderTableRow5Cell1Element();
			// 1. add element to collection
			_fdsHeaderP2GenTblHeaderTableTrRow5.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow5TdCell1);
			// child elements
			InitializeHeaderP2GenHeaderTableRow5Cell2Element();
			// 2. add element to collection
			_fdsHeaderP2GenTblHeaderTableTrRow5.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow5TdCell2);
			// child elements
			InitializeHeaderP2GenHeaderTableRow5Cell3Element();
			// 3. add element to collection
			_fdsHeaderP2GenTblHeaderTableTrRow5.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow5TdCell3);
		}
		}
		#endregion
		#region Initialize HeaderP2_Gen_HeaderTable_Row5_Cell1
		/// <summary>
		/// Initializes element with Id "fdsHeaderP2Gen_tblHeaderTable_trRow5_tdCell1" - Cell 1 for business
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow5Cell1Element()
		{
		// Builds the label cell of row 5, which holds the publish date label.
		if (_fdsHeaderP2GenTblHeaderTableTrRow5TdCell1 == null)
		{
			_fdsHeaderP2GenTblHeaderTableTrRow5TdCell1 = new MVCViewTableCell();
			_fdsHeaderP2GenTblHeaderTableTrRow5TdCell1.Controller = this;
			_fdsHeaderP2GenTblHeaderTableTrRow5TdCell1.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow5_tdCell1";
			_fdsHeaderP2GenTblHeaderTableTrRow5TdCell1.CssClass = "Label";
			_fdsHeaderP2GenTblHeaderTableTrRow5TdCell1.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow5;
			// child elements
			_fdsHeaderP2GenTblHeaderTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// child elements
			InitializePublishDateElement();
			// child elements
			// 1. add element to collection
		_fdsHeaderP2GenTblHeaderTableTrRow5TdCell1.ChildElements.Add(this._lblPublishDate);
		}
		}
		#endregion
		#region Initialize PublishDate Property
		/// <summary>
		/// Initializes element with Id "lblPublishDate" - PublishDate Label
		/// </summary>
		public virtual void InitializePublishDateElement()
		{
		// Follows the same pattern as the PublishBy label: the text, title and help text share one
		// wrapper, and the branch below fills data-sentencevalues only for a format wrapper.
		if (_lblPublishDate == null)
		{
			// define the static label
			StringValueWrapper labelText =  new StringValueWrapper("Publish Date : ");
			_lblPublishDate = new MVCViewLabel("BusinessLine.Tendering.RideDisplay.lblPublishDate");
			_lblPublishDate.Controller = this;
			_lblPublishDate.Id = "lblPublishDate";
			_lblPublishDate.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow5TdCell1;
			_lblPublishDate.HelpText = labelText;
			_lblPublishDate.Title = labelText;
			_lblPublishDate.Text = labelText;
		if (_lblPublishDate.Text is StringFormatValueWrapper)
		{
			List<object> data = new List<object>();
			StringFormatValueWrapper captionValue = _lblPublishDate.Text as StringFormatValueWrapper;
			foreach (IValueWrapper<string> valueWrapper in captionValue.Values)
			{
				// Each value becomes an entry with an empty type, and a value without content
				// becomes an empty string.
				data.Add(new { type = string.Empty, content = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
			}

			_lblPublishDate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(data);
			}
		}
		}
		#endregion
		#region Initialize HeaderP2_Gen_HeaderTable_Row5_Cell2
		/// <summary>
		/// Initializes element with Id "fdsHeaderP2Gen_tblHeaderTable_trRow5_tdCell2" - Cell 2 for field
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow5Cell2Element()
		{
		// Builds the field cell of row 5, which holds the date box for the reply's delivery date.
		if (_fdsHeaderP2GenTblHeaderTableTrRow5TdCell2 == null)
		{
			_fdsHeaderP2GenTblHeaderTableTrRow5TdCell2 = new MVCViewTableCell();
			_fdsHeaderP2GenTblHeaderTableTrRow5TdCell2.Controller = this;
			_fdsHeaderP2GenTblHeaderTableTrRow5TdCell2.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow5_tdCell2";
			_fdsHeaderP2GenTblHeaderTableTrRow5TdCell2.CssClass = "Field";
			_fdsHeaderP2GenTblHeaderTableTrRow5TdCell2.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow5;
			// child elements
			_fdsHeaderP2GenTblHeaderTableTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// child elements
			InitializePublishDatedtbElement();
			// child elements
			// 1. add element to collection
		_fdsHeaderP2GenTblHeaderTableTrRow5TdCell2.ChildElements.Add(this._dtmbPublishDatedtb);
		}
		}
		#endregion
		#region Initialize PublishDatedtb Property
		/// <summary>
		/// Initializes element with Id "dtmbPublishDatedtb" - PublishDatedtb Date
		/// </summary>
		public virtual void InitializePublishDatedtbElement()
		{
		// The empty label wrapper means the date box has no title or help text of its own.
		if (_dtmbPublishDatedtb == null)
		{
			// define the static label
			StringValueWrapper labelText =  new StringValueWrapper("");
			_dtmbPublishDatedtb = new MVCViewDateTimeBox("BusinessLine.Tendering.RideDisplay.dtmbPublishDatedtb");
			_dtmbPublishDatedtb.Controller = this;
			_dtmbPublishDatedtb.Id = "dtmbPublishDatedtb";
			_dtmbPublishDatedtb.Name = "dtmbPublishDatedtb";
			// ValueNode is a delegate, so each call reads Model.CurrentReply again. Value, set
			// below, is read once at creation.
			_dtmbPublishDatedtb.ValueNode = new Func<INode>(() => Model.CurrentReply.Value.ReplyDeliveryDateTime);
			_dtmbPublishDatedtb.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow5TdCell2;
			_dtmbPublishDatedtb.HelpText = labelText;
			_dtmbPublishDatedtb.Title = labelText;
			_dtmbPublishDatedtb.Value = Model.CurrentReply.Value.ReplyDeliveryDateTime;
			// apply validation rules
			_dtmbPublishDatedtb.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbPublishDatedtb, "Model_CurrentReply_ReplyDeliveryDateTime"));
		// The ValidateWorkingHours flag is computed from this box and its model path before this
		// check. The node identifier is attached only when a current reply exists and its delivery
		// date node is present and enabled, so a disabled or missing node keeps its existing
		// NodeId.
		if (Model.CurrentReply.HasValue && Model.CurrentReply.Value.ReplyDeliveryDateTime != null && Model.CurrentReply.Value.ReplyDeliveryDateTime.IsEnabled)
		{
			MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentReply.Value.ReplyDeliveryDateTime);
			// The identifier's name is set to "dtmbPublishDatedtb_txt", which is not the box's Id
			// "dtmbPublishDatedtb".
			nodeId.Name = "dtmbPublishDatedtb_txt";
			Model.CurrentReply.Value.ReplyDeliveryDateTime.NodeId = nodeId;
		}
		}
		}
		#endregion
		#region Initialize HeaderP2_Gen_HeaderTable_Row5_Cell3
		/// <summary>
		/// Initializes element with Id "fdsHeaderP2Gen_tblHeaderTable_trRow5_tdCell3" - Cell 3 for validation
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow5Cell3Element()
		{
		// Builds the last cell of row 5 with the "Validation" class. Like row 4's validation cell,
		// it has no children.
		if (_fdsHeaderP2GenTblHeaderTableTrRow5TdCell3 == null)
		{
			_fdsHeaderP2GenTblHeaderTableTrRow5TdCell3 = new MVCViewTableCell();
			_fdsHeaderP2GenTblHeaderTableTrRow5TdCell3.Controller = this;
			_fdsHeaderP2GenTblHeaderTableTrRow5TdCell3.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow5_tdCell3";
			_fdsHeaderP2GenTblHeaderTableTrRow5TdCell3.CssClass = "Validation";
			_fdsHeaderP2GenTblHeaderTableTrRow5TdCell3.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow5;
		}
		}
		#endregion
	}
}
