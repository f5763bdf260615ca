/*
 * Builds the party-qualification part of the award edit screen as a tree of view elements: a
 * fieldset holds a summary widget, whose header holds a participants table and whose body holds a
 * grid of parties with one row per item of Model.AvailablePartiesForQualification. Each Initialize
 * method checks its backing field and builds the element only once, so repeat calls do nothing. It
 * stores the new element in its field before calling the child initializers, because each child
 * reads that field as its ParentElement. Grid rows are made by a per-item callback that builds a
 * reply link, a party-name link and two qualification divs, using the row index in per-row ids.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Newtonsoft.Json;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel> 
	{
		public virtual void InitializePartyQualificationElement()
        {
			// The null check makes this idempotent: a second call keeps the existing fieldset and
			// does not add it to the view elements again.
			if (_fdsPartyQualification == null)
            {
				// The single "Qualification" wrapper instance is used for HelpText, Title and
				// Legend alike.
				var stringValue = new StringValueWrapper("Qualification");
				var instance = this;
				// ParentElement takes whatever _divPartyQualificationArea holds at this moment;
				// this method does not set it again later.
				var element = new MVCViewFieldSet("BusinessLine.Tendering.AwardEdit.fdsPartyQualification") 
				{
				Controller = this, 
				Id = "fdsPartyQualification", 
				ParentElement = this._divPartyQualificationArea, 
				HelpText = stringValue, 
				Title = stringValue, 
				Legend = stringValue, 
				SentenceCode = "BusinessLine.Tendering.AwardEdit.fdsPartyQualification.ScreenElementHelpText", 
				};
				// This must be assigned before
				// InitializePartyQualificationPartyQualificationParticipantsSummWidgetElement
				// runs, since the widget takes this field as its ParentElement and would get null
				// otherwise.
				instance._fdsPartyQualification = element;
                _fdsPartyQualification.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePartyQualificationPartyQualificationParticipantsSummWidgetElement();
				_fdsPartyQualification.ChildElements.Add(_fdsPartyQualificationSumPartyQualificationParticipantsSummWidget);
				AddViewElementInstance("PartyQualification", _fdsPartyQualification);
			}
		}
		
		public virtual void InitializePartyQualificationPartyQualificationParticipantsSummWidgetElement()
        {
			// Same lazy guard as the fieldset, so calling it directly and then through the
			// fieldset builds only one widget.
			if (_fdsPartyQualificationSumPartyQualificationParticipantsSummWidget == null)
            {
				var stringValue = new StringValueWrapper("Participants");
				var instance = this;
				var element = new MVCViewSummaryWidget("BusinessLine.Tendering.AwardEdit.fdsPartyQualification_sumPartyQualificationParticipantsSummWidget") 
				{
				Controller = this, 
				Id = "fdsPartyQualification_sumPartyQualificationParticipantsSummWidget", 
				ParentElement = this._fdsPartyQualification, 
				HelpText = stringValue, 
				Title = stringValue, 
				};
				instance._fdsPartyQualificationSumPartyQualificationParticipantsSummWidget = element;
                // Header and body get separate collections: the header receives the participants
                // table and the body receives the qualification grid, added in that order.
                _fdsPartyQualificationSumPartyQualificationParticipantsSummWidget.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
                _fdsPartyQualificationSumPartyQualificationParticipantsSummWidget.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                _fdsPartyQualificationSumPartyQualificationParticipantsSummWidget.WidgetTitle = new StringValueWrapper("Participants");
                _fdsPartyQualificationSumPartyQualificationParticipantsSummWidget.UseElevator = BooleanValueWrapper.TRUE;
                _fdsPartyQualificationSumPartyQualificationParticipantsSummWidget.ShowTitle = BooleanValueWrapper.TRUE;
                _fdsPartyQualificationSumPartyQualificationParticipantsSummWidget.OpenContentPosition = SummaryWidgetOpenContentPosition.Below;
                InitializePartyQualificationParticipantsElement();
				_fdsPartyQualificationSumPartyQualificationParticipantsSummWidget.HeaderChildElements.Add(_tblPartyQualificationParticipants);
                InitializePartyQualificationListElement();
				_fdsPartyQualificationSumPartyQualificationParticipantsSummWidget.ChildElements.Add(_grdPartyQualificationList);
				AddViewElementInstance("PartyQualificationPartyQualificationParticipantsSummWidget", _fdsPartyQualificationSumPartyQualificationParticipantsSummWidget);
			}
		}
		
		public virtual void InitializePartyQualificationListElement()
        {
			if (_grdPartyQualificationList == null)
            {
				// An empty-text wrapper serves as both HelpText and Title of the grid.
				var stringValue = new StringValueWrapper("");
				var instance = this;
				var element = new MVCViewGrid("BusinessLine.Tendering.AwardEdit.grdPartyQualificationList") 
				{
				Controller = this, 
				Id = "grdPartyQualificationList", 
				ValueNode = () => Model.AvailablePartiesForQualification, 
				ParentElement = this._fdsPartyQualificationSumPartyQualificationParticipantsSummWidget, 
				HelpText = stringValue, 
				Title = stringValue, 
				TableCssClass = "FenlalioGrid", 
				IsSelectable = false, 
				};
				instance._grdPartyQualificationList = element;
                // The reply reference column has DisplayOrderBy false, so only the party name
                // column gets a sort button.
                var mVCViewGridHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdReplyIdentifierColP2Gen@") 
				{
				Id = "grdPartyQualificationList_thReplyIdentifierCol", 
				Text = new StringValueWrapper("Reply Ref."), 
				DisplayOrderBy = false, 
				};
				_grdPartyQualificationList.HeaderColumns.Add(mVCViewGridHeaderColumn);
                // The party name column is sortable and fixed at 50% width; the matching cells in
                // each row use the same width.
                var mVCViewGridHeaderColumn1 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdPartyNameColP2Gen@") 
				{
				Id = "grdPartyQualificationList_thPartyNameCol", 
				Text = new StringValueWrapper("Party Name"), 
				DisplayOrderBy = true, 
				OrderByButton = new MVCViewButton(null) 
				{
				CssClass = "OrderByButton", 
				}
				, 
				Width = new System.Web.UI.WebControls.Unit(50, System.Web.UI.WebControls.UnitType.Percentage),
				};
				// The button's CSS class mirrors the current sort order, and the comparison is
				// case-sensitive: "ASC" gives OrderByButtonASC, "DESC" gives OrderByButtonDESC,
				// while "asc", any other value or no value keeps plain OrderByButton.
				if (base.Model.PartyQualificationListSortOrder != null && base.Model.PartyQualificationListSortOrder.HasValue)
                {
                    if (base.Model.PartyQualificationListSortOrder.Value.Equals("ASC"))
                    {
                        mVCViewGridHeaderColumn1.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (base.Model.PartyQualificationListSortOrder.Value.Equals("DESC"))
                    {
                        mVCViewGridHeaderColumn1.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
				mVCViewGridHeaderColumn1.OrderByButton.Controller = this;
				// The button text is a non-breaking-space entity rather than a visible label.
				mVCViewGridHeaderColumn1.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				// Clicking the sort button calls the PartyQualificationListOrderBy action of
				// AwardEdit over Ajax, passing columnId "PartyNameCol" as a literal argument.
				var mVCViewElementCallActionTrigger = new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME, 
					ControllerName = "AwardEdit", 
					ActionName = "PartyQualificationListOrderBy", 
					UseAjax = true, 
					Arguments = new MVCViewArgumentCollection(new[]
                    {
						new MVCViewArgument 
                        {
                            Name = "columnId", 
                              Value = new MVCViewLiteralArgumentValue()
                                {
                                Value = "PartyNameCol"
                                }
                        }
                    }
                    )
				};
				mVCViewGridHeaderColumn1.OrderByButton.OnClick.Add(mVCViewElementCallActionTrigger);
				_grdPartyQualificationList.HeaderColumns.Add(mVCViewGridHeaderColumn1);
                var mVCViewGridHeaderColumn2 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdQualificationResultColP2Gen@") 
				{
				Id = "grdPartyQualificationList_thQualificationResultCol", 
				Text = new StringValueWrapper("Qualified?"), 
				DisplayOrderBy = false, 
				};
				_grdPartyQualificationList.HeaderColumns.Add(mVCViewGridHeaderColumn2);
                // Called once per item with its row index; each cell's HeaderId equals the Id of
                // the matching header column above, which pairs the cell with its header.
                var mVCViewGridRowCreator = new MVCViewGridRowCreator<GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModelValueNode>((rowIdxPartyQualificationList, item) =>
                {
                    var mVCViewGridRow = new MVCViewGridRow(_grdPartyQualificationList, rowIdxPartyQualificationList, null) 
                    {
                    Controller = this, 
					IsVisible = _grdPartyQualificationList.IsVisible, 
                    };
                    var mVCViewGridColumn = new MVCViewGridColumn(mVCViewGridRow) 
					{
					Id = "grdPartyQualificationListtd_thReplyIdentifierCol", 
					HeaderId = "grdPartyQualificationList_thReplyIdentifierCol", 
					};
					mVCViewGridRow.Columns.Add(mVCViewGridColumn);
                    var mVCViewLink = InitializeReplyIdentifierLinkElement(mVCViewGridColumn, item, rowIdxPartyQualificationList);
					mVCViewGridColumn.Elements.Add(mVCViewLink);
                    var mVCViewGridColumn1 = new MVCViewGridColumn(mVCViewGridRow) 
					{
					Id = "grdPartyQualificationListtd_thPartyNameCol", 
					HeaderId = "grdPartyQualificationList_thPartyNameCol", 
					Width = new System.Web.UI.WebControls.Unit(50, System.Web.UI.WebControls.UnitType.Percentage),
					};
					mVCViewGridRow.Columns.Add(mVCViewGridColumn1);
                    var mVCViewLink1 = InitializePartyNameLinkElement(mVCViewGridColumn1, item, rowIdxPartyQualificationList);
					mVCViewGridColumn1.Elements.Add(mVCViewLink1);
                    var mVCViewGridColumn2 = new MVCViewGridColumn(mVCViewGridRow) 
					{
					Id = "grdPartyQualificationListtd_thQualificationResultCol", 
					HeaderId = "grdPartyQualificationList_thQualificationResultCol", 
					};
					mVCViewGridRow.Columns.Add(mVCViewGridColumn2);
                    // The qualification result cell holds two divs, the buttons div first and the
                    // label div second, both built for the same item and row index.
                    var mVCViewDiv = InitializeQualificationResultColP2GenQualificationResulButtonsDivElement(mVCViewGridColumn2, item, rowIdxPartyQualificationList);
					mVCViewGridColumn2.Elements.Add(mVCViewDiv);
                    var mVCViewDiv1 = InitializeQualificationResultColP2GenQualificationResulLabelDivElement(mVCViewGridColumn2, item, rowIdxPartyQualificationList);
					mVCViewGridColumn2.Elements.Add(mVCViewDiv1);
                    return mVCViewGridRow;
                }
                );
                // Rows are produced from the AvailablePartiesForQualification node as it is right
                // now, using the per-row callback above.
                _grdPartyQualificationList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModelValueNode, GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModel>(Model.AvailablePartiesForQualification, mVCViewGridRowCreator);
                // A null or disabled node is left without a NodeId; otherwise it is tagged with an
                // identifier named after the grid.
                if (!object.ReferenceEquals(Model.AvailablePartiesForQualification, null) && Model.AvailablePartiesForQualification.IsEnabled)
                {
                    var mVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.AvailablePartiesForQualification) 
					{
                        Name = "grdPartyQualificationList"
                    }
                    ;
                    Model.AvailablePartiesForQualification.NodeId = mVCViewElementNodeIdentifier;
                }
				AddViewElementInstance("PartyQualificationList", _grdPartyQualificationList);
			}
		}

		/// <summary>
		/// Builds the reply-reference link for one grid row, and its Id carries the row index, so
		/// row 3 gets "lnkReplyIdentifierLink_3".
		/// </summary>
		public virtual MVCViewLink InitializeReplyIdentifierLinkElement(MVCViewElement replyIdentifierColColumn, GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxPartyQualificationList)
        {
			var mVCViewLink = new MVCViewLink(null) 
			{
			Controller = this, 
			Id = string.Format("lnkReplyIdentifierLink_{0}", rowIdxPartyQualificationList), 
			ParentElement = replyIdentifierColColumn, 
			Text = (item.Value).ReplyAnalysisReference, 
			OpenInNewWindow = new DelegateValueWrapper<bool>(delegate
            {
                return true;
            }
            ), 
			};
			// Only a format-style text gets the data-sentencevalues attribute: each value becomes
			// {append: "", value: v}, and a value without HasValue becomes an empty string, so
			// values "R-1" and a missing one serialize as two entries with values "R-1" and "".
			if (mVCViewLink.Text is StringFormatValueWrapper)
			{
				var stringValues = new List<object>();
				foreach (var value in ((StringFormatValueWrapper)mVCViewLink.Text).Values)
				{
					stringValues.Add(new {append=string.Empty, value=value.HasValue ? value.Value : string.Empty});
				}
				mVCViewLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringValues);
			}
			{
                // The link passes the row's ReplyAnalysisUniqueIdentifier as docUniqueIdentifier
                // to the Update action of ReplyAnalysisEdit in this area.
                var mVCViewArgumentCollection = new MVCViewArgumentCollection(new[]
                {
					new MVCViewArgument 
                    {
                        Name = "docUniqueIdentifier", 
                                         Value = (item.Value).ReplyAnalysisUniqueIdentifier
                    }
                }
                )
                ;
				mVCViewLink.Href = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, "ReplyAnalysisEdit", "Update", mVCViewArgumentCollection, false));
				// The link is passed along with the "ReplyAnalysisEdit.Update" action key to
				// GetServiceActionConfiguration before it is returned to the row builder.
				this.GetServiceActionConfiguration(new[]
                {
"ReplyAnalysisEdit.Update"}
                , mVCViewLink);
				return mVCViewLink;
			}
		}
	}
}
