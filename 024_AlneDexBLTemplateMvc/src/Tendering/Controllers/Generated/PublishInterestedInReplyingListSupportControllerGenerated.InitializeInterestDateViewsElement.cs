/*
 * Builds the view elements of the publish-interested-in-replying list screen. Three per-row
 * builders each take a parent column, an item node and a row index, and return one element: a
 * read-only date box, a business card content zone or a read-only checkbox. Layout initializers
 * build a chain from the main form row to its cell, the field set, the content table and the
 * list-version row. Each layout initializer fills its controller field only while that field is
 * null, calls its child's initializer and then adds the child's field, so repeated calls add
 * nothing twice.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Themes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	// Summary:
	//     This is a class used to complement the controller AlneDex.BLTemplate.Mvc.Tendering.Controllers.PublishInterestedInReplyingListSupportController.
	public abstract partial class PublishInterestedInReplyingListSupportControllerGenerated:BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>
	{
		/// <summary>
		/// Returns a disabled date-only box bound to the row's InterestInReplyingDate node, with
		/// the model's time zone. For row 3 both Id and Name become "dtmbInterestDateViews_3",
		/// which keeps the rows distinct.
		/// </summary>
		public virtual MVCViewDateTimeBox InitializeInterestDateViewsElement(MVCViewElement interestDateColumnViewColumn, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode item, int rowIdxInterestedListView)
		{

			// A single empty wrapper serves as both HelpText and Title, so the two always match.
			var helpText = new StringValueWrapper ("");
			var __mvcVar = new MVCViewDateTimeBox("BusinessLine.Tendering.PublishInterestedInReplyingList.dtmbInterestDateViews@")
			{
				Controller = this,
				Id = "dtmbInterestDateViews_" + rowIdxInterestedListView,
				Name = "dtmbInterestDateViews_" + rowIdxInterestedListView ,
				ValueNode = () => 
					item.Value.InterestInReplyingDate ,
               IsEnabled = false,
				ParentElement = interestDateColumnViewColumn,
				HelpText = helpText ,
				Title = helpText ,

				Value = item.Value.InterestInReplyingDate ,
				TimeZoneCode = Model.TimeZoneCode,
				Pattern = MVCViewDateBox.DatePattern.Date
			};
			var dateTimeBox = __mvcVar;
			// The working-hours flag is set after construction because ValidateWorkingHours
			// receives the built box together with the item path string; its boolean result is
			// then wrapped.
			dateTimeBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dateTimeBox, "item_InterestInReplyingDate"));
			// A node identifier is attached only when the item has a value and its date node
			// exists and is enabled; otherwise the node's NodeId is left untouched.
			if (item.HasValue && item.Value.InterestInReplyingDate != null && item.Value.InterestInReplyingDate.IsEnabled)
			{
				var n0 = new MVCViewElementNodeIdentifier(item.Value.InterestInReplyingDate );
				// The node name carries a "_txt_" infix, so for row 3 it is
				// "dtmbInterestDateViews_txt_3" and differs from the element Id.
				n0.Name = "dtmbInterestDateViews_txt_"+rowIdxInterestedListView;
				item.Value.InterestInReplyingDate .NodeId = n0;
			}
			return __mvcVar;
		}
		/// <summary>
		/// Returns a block content zone that renders the BusinessCard action of the company
		/// business card instance. It passes four named arguments: the row owner's company code,
		/// the card type from the model, and the current user's language and culture.
		/// </summary>
		public virtual MVCViewContentZone InitializeCompanyColumnViewSupplierBusinessCardViewElement(MVCViewElement companyColumnViewColumn, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode item, int rowIdxInterestedListView)
		{
			var __mvcVar = new MVCViewContentZone(null)
			{
				Controller = this,
				Id = "tdCompanyColumnView_ctzSupplierBusinessCardView_" + rowIdxInterestedListView ,
				ParentElement = companyColumnViewColumn,

				Mode = ContentZoneModeEnum.Block ,
				MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard",
				ActionName = "BusinessCard",
				Arguments=new MVCViewArgumentCollection( new[]{new MVCViewArgument()
					{
						// The argument names must match what the BusinessCard action reads, so
						// renaming them would break the binding.
						Name = "code",
						Value = item.Value.OwnerCompanyCode 
					},
				 new MVCViewArgument()
					{
						Name = "type",
						Value = Model.SupplierBusinessCardName 
					},
				 new MVCViewArgument()
					{
						Name = "currentLanguage",
						Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)
					},
				 new MVCViewArgument()
					{
						Name = "currentCulture",
						Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) 

					}
					}
)

			};
			var contentZone = __mvcVar;

			// Service action configuration for "CompanyBusinessCard.BusinessCard" is applied to
			// the already built zone, so it runs after the initializer rather than inside it.
			GetServiceActionConfiguration(new [] {"CompanyBusinessCard.BusinessCard"}, contentZone);
			return __mvcVar;
		}
		/// <summary>
		/// Works like the date box builder, but returns a disabled checkbox bound to
		/// ExcludedByBuyer and sets no working-hours flag. For row 3 the Id, the Name and the node
		/// name are all "chkExcludedByBuyerView_3".
		/// </summary>
		public virtual MVCViewCheckBox InitializeExcludedByBuyerViewElement(MVCViewElement excludedByBuyerColumnViewColumn, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode item, int rowIdxInterestedListView)
		{

			var helpText = new StringValueWrapper ("");
			var chkExcludedByBuyerView = new MVCViewCheckBox("BusinessLine.Tendering.PublishInterestedInReplyingList.chkExcludedByBuyerView@")
			{
				Controller = this,
				Id = "chkExcludedByBuyerView_" + rowIdxInterestedListView,
				Name = "chkExcludedByBuyerView_" + rowIdxInterestedListView ,
				ValueNode = () => 
					item.Value.ExcludedByBuyer ,
               IsEnabled = false,
				ParentElement = excludedByBuyerColumnViewColumn,
				HelpText = helpText ,
				Title = helpText ,

			};
			var __mvcVar = chkExcludedByBuyerView;
			// Same guard as the date box: the node id is assigned only for a present, non-null,
			// enabled ExcludedByBuyer node.
			if (item.HasValue && item.Value.ExcludedByBuyer != null && item.Value.ExcludedByBuyer.IsEnabled)
			{
				var n0 = new MVCViewElementNodeIdentifier(item.Value.ExcludedByBuyer );
				n0.Name = "chkExcludedByBuyerView_"+rowIdxInterestedListView;
				item.Value.ExcludedByBuyer .NodeId = n0;
			}
			return __mvcVar;
		}
		public virtual void InitializeMainFormContainerTableRowFormElement()
		{
			// The null check makes the initializer idempotent, so a second call neither rebuilds
			// the row nor adds its cell again.
			if (_frmMainFormTblContainerTableTrRowForm == null)
			{
				// Visibility is a delegate over the model's current perspective, so the row is
				// hidden only while that perspective equals View.
				_frmMainFormTblContainerTableTrRowForm = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRowForm",
					IsVisible = new DelegateValueWrapper<Boolean?>(() => !Equals(Model.CurrentPerspective_PublishInterestedInReplyingList,AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaPublishInterestedInReplyingListPerspectiveEnum.View)),
					ParentElement=_frmMainFormTblContainerTable
				};
				// The cell collection must exist before the child's field is added to it.
				_frmMainFormTblContainerTableTrRowForm.Cells = new MVCViewTableCellCollection();
				// The row field is assigned before this call because the cell reads it as its
				// ParentElement.
				InitializeMainFormContainerTableRowFormCell1Element();
				_frmMainFormTblContainerTableTrRowForm.Cells.Add(_frmMainFormTblContainerTableTrRowFormTdCell1);
			}
		}
		public virtual void InitializeMainFormContainerTableRowFormCell1Element()
		{
			if (_frmMainFormTblContainerTableTrRowFormTdCell1 == null)
			{
				_frmMainFormTblContainerTableTrRowFormTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRowForm_tdCell1",
					ParentElement=_frmMainFormTblContainerTableTrRowForm
				};
				_frmMainFormTblContainerTableTrRowFormTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell field already exists here, so the field set can take it as its parent.
				InitializeListEditElement();
				_frmMainFormTblContainerTableTrRowFormTdCell1.ChildElements.Add(_fdsListEdit);
			}
		}
		public virtual void InitializeListEditElement()
		{
			if (_fdsListEdit == null)
			{
				// The same help text wrapper is shared by HelpText, Title and Legend, and
				// SentenceCode names the help text sentence separately.
				var helpText = new StringValueWrapper ("Select one template to generate the document");
				_fdsListEdit = new MVCViewFieldSet("BusinessLine.Tendering.PublishInterestedInReplyingList.fdsListEdit")
			{
				Controller = this,
				Id = "fdsListEdit",
				ParentElement=_frmMainFormTblContainerTableTrRowFormTdCell1,
				HelpText = helpText ,
				Title = helpText ,
				Legend = helpText ,
				SentenceCode = "BusinessLine.Tendering.PublishInterestedInReplyingList.fdsListEdit.ScreenElementHelpText"
			};
				_fdsListEdit.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeContentTableElement();
				_fdsListEdit.ChildElements.Add(_tblContentTable);
			}
		}
		public virtual void InitializeContentTableElement()
		{
			if (_tblContentTable == null)
			{
				// The table uses the "Form" CSS class and hangs under the field set, which must
				// already be assigned.
				_tblContentTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tblContentTable",
					CssClass = "Form",
					ParentElement=_fdsListEdit
				};
				_tblContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The four rows are built and added in a fixed order (list version, state,
				// realized lottery, list), and that order is the order of the table's children.
				InitializeContentTableRowListVersionElement();
				_tblContentTable.ChildElements.Add(_tblContentTableTrRowListVersion);
				InitializeContentTableRowStateElement();
				_tblContentTable.ChildElements.Add(_tblContentTableTrRowState);
				InitializeContentTableRowRealizedLotteryElement();
				_tblContentTable.ChildElements.Add(_tblContentTableTrRowRealizedLottery);
				InitializeContentTableRowListElement();
				_tblContentTable.ChildElements.Add(_tblContentTableTrRowList);
			}
		}
		public virtual void InitializeContentTableRowListVersionElement()
		{
			if (_tblContentTableTrRowListVersion == null)
			{
				// The list-version row gets three cells, each initialized and then added in
				// sequence so cell 1 precedes cells 2 and 3.
				_tblContentTableTrRowListVersion = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblContentTable_trRowListVersion",
					ParentElement=_tblContentTable
				};
				_tblContentTableTrRowListVersion.Cells = new MVCViewTableCellCollection();
				InitializeContentTableRowListVersionCell1Element();
				_tblContentTableTrRowListVersion.Cells.Add(_tblContentTableTrRowListVersionTdCell1);
				InitializeContentTableRowListVersionCell2Element();
				_tblContentTableTrRowListVersion.Cells.Add(_tblContentTableTrRowListVersionTdCell2);
				InitializeContentTableRowListVersionCell3Element();
				_tblContentTableTrRowListVersion.Cells.Add(_tblContentTableTrRowListVersionTdCell3);
			}
		}
	}
}
