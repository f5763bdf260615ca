/*
 * Builds the view elements of a dossier work area page: the per-row pieces of a budget list (a
 * link, a state span, an identifier span and two line breaks), a create-budget button, and a
 * timeline table row with its cell. The row methods take a parent, a result item and a row index,
 * and return a new element on every call. The other methods build their element only while its
 * backing field is null, store it in that field and register it through AddViewElementInstance.
 * Where an element's Text is a StringFormatValueWrapper, its values are serialized into a
 * data-sentencevalues attribute.
 */
using IModelGenerated = AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.OpportunityDossierWorkAreaModelGenerated;
using IModel = AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Marketplace.OpportunityBudget;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Services.Marketplace.Contracts.OpportunityBudget;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.MvcBase.Enums;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<IModel>
	{
		#region Initialize methods for all ViewElements
		/// <summary>
		/// Builds the link for one budget row, labelled with the budget's UniqueIdentifier. The row
		/// index goes into the Id, so row 3 gets
		/// "tblBudgetList_rptBudgetList_rpteElements_trRow1_3_tdCell1_lnkViewLink" and ids stay
		/// distinct across rows. OpenInNewWindow is a delegate that returns false.
		/// </summary>
		public virtual MVCViewLink InitializeBudgetListBudgetListElementsRow1Cell1ViewLinkElement(MVCViewElement parent, BudgetSearchQueryResultSetModelValueNode item, int rowIdxBudgetList)
		{
			MVCViewLink retVal = new  MVCViewLink()
			{
				Controller = this,
				Id = $"tblBudgetList_rptBudgetList_rpteElements_trRow1_{rowIdxBudgetList}_tdCell1_lnkViewLink",
				CssClass = @"Bold",
				ParentElement = parent,
				Text = item.Value.UniqueIdentifier,
				OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
				                                                 {
				                                                 	return false;
				                                                 })
			};
			MVCViewLink retLink = retVal;
			// Runs only when Text is a format wrapper. Each format value becomes an entry with an
			// empty name and its text, or an empty string when the value has none.
			if (retLink.Text is StringFormatValueWrapper)
			{
				List<object> dataSentenceValues = new List<object>();
				StringFormatValueWrapper stringFormatValueWrapper = retLink.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> entry in stringFormatValueWrapper.Values)
				{
					dataSentenceValues.Add(new { name = string.Empty, text = entry.HasValue ? entry.Value : string.Empty });
				}
				retLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
			}
			// A click redirects to the Edit action of OpportunityBudgetEdit in the
			// OpportunityBudget area. It passes the budget and dossier identifiers plus the
			// current page URL and name, as prevCtxUrl and prevCtxLbl.
			retVal.OnClick.Add(new MVCViewElementRedirectToActionTrigger
			{
				Controller = this,
				AreaName = "OpportunityBudget",
				ControllerName = "OpportunityBudgetEdit",
				ActionName = "Edit",
				Arguments = new MVCViewArgumentCollection()
				{
					new MVCViewArgument()
					{
						Name = "budgetUniqueIdentifier",
						Value = item.Value.UniqueIdentifier
					},
					new MVCViewArgument()
					{
						Name = "opportunityDossierUniqueIdentifier",
						Value = item.Value.OpportunityDossierUniqueIdentifier
					},
					new MVCViewArgument()
					{
						Name = "prevCtxUrl",
						Value = Model.CurrentUrl
                    },
					new MVCViewArgument()
					{
						Name = "prevCtxLbl",
						Value = Model.CurrentPageName
                    }
				}
			});
			// Passes the "Controller.Action" key of the redirect target to
			// GetServiceActionConfiguration together with this link.
			GetServiceActionConfiguration(new List<string>()
			{
				"OpportunityBudgetEdit.Edit"
			}, retLink);
			return retVal;
		}

		/// <summary>
		/// Builds the span that shows the budget's BaseState in parentheses after a leading space;
		/// a state X renders as " (X)".
		/// </summary>
		public virtual MVCViewSpan InitializeBudgetListBudgetListElementsRow1Cell1BudgetStateElement(MVCViewElement parent, BudgetSearchQueryResultSetModelValueNode item, int rowIdxBudgetList)
		{
			MVCViewSpan retVal = new  MVCViewSpan()
			{
				Controller = this,
				Id = $"tblBudgetList_rptBudgetList_rpteElements_trRow1_{rowIdxBudgetList}_tdCell1_spnBudgetState",
				ParentElement = parent,
				Text = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper(@" ({0})"),
					Values = new CustomList<IValueWrapper<string>> () {item.Value.BaseState}
				}
			};
			MVCViewSpan retSpan = retVal;
			// Text was set to a StringFormatValueWrapper just above. The single attribute entry is
			// built from item.Value.BaseState directly, using ToString when it has a value and an
			// empty string otherwise, rather than by looping over Values.
			if (retSpan.Text is StringFormatValueWrapper)
			{
				List<object> dataSentenceValues = new List<object>()
				{
					new { name = string.Empty, text = item.Value.BaseState.HasValue ? item.Value.BaseState.Value.ToString() : string.Empty  }
				};
				retSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
			}
			return retVal;
		}

		/// <summary>
		/// A line break with no text, distinguished from the other break in this cell only by its
		/// "brkbr0" Id suffix.
		/// </summary>
		public virtual MVCViewBreakline InitializeBudgetListBudgetListElementsRow1Cell1br0Element(MVCViewElement parent, BudgetSearchQueryResultSetModelValueNode item, int rowIdxBudgetList)
		{
			MVCViewBreakline retVal = new  MVCViewBreakline()
			{
				Controller = this,
				Id = $"tblBudgetList_rptBudgetList_rpteElements_trRow1_{rowIdxBudgetList}_tdCell1_brkbr0",
				ParentElement = parent,
			};
			MVCViewBreakline retBreakline = retVal;
			return retVal;
		}

		/// <summary>
		/// Text is the item's Name only when both the item and Name have values; otherwise it is
		/// null. A null Text fails the format-wrapper check below, so no data-sentencevalues
		/// attribute is added.
		/// </summary>
		public virtual MVCViewSpan InitializeBudgetListBudgetListElementsRow1Cell1UniqueIdentifierElement(MVCViewElement parent, BudgetSearchQueryResultSetModelValueNode item, int rowIdxBudgetList)
		{
			MVCViewSpan retVal = new  MVCViewSpan()
			{
				Controller = this,
				Id = $"tblBudgetList_rptBudgetList_rpteElements_trRow1_{rowIdxBudgetList}_tdCell1_spnUniqueIdentifier",
				ParentElement = parent,
				Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null
			};
			MVCViewSpan retSpan = retVal;
			if (retSpan.Text is StringFormatValueWrapper)
			{
				List<object> dataSentenceValues = new List<object>();
				StringFormatValueWrapper stringFormatValueWrapper = retSpan.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> entry in stringFormatValueWrapper.Values)
				{
					dataSentenceValues.Add(new { name = string.Empty, text = entry.HasValue ? entry.Value : string.Empty });
				}
				retSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
			}
			return retVal;
		}

		/// <summary>
		/// The second line break of the cell, with Id suffix "brkbr1".
		/// </summary>
		public virtual MVCViewBreakline InitializeBudgetListBudgetListElementsRow1Cell1br1Element(MVCViewElement parent, BudgetSearchQueryResultSetModelValueNode item, int rowIdxBudgetList)
		{
			MVCViewBreakline retVal = new  MVCViewBreakline()
			{
				Controller = this,
				Id = $"tblBudgetList_rptBudgetList_rpteElements_trRow1_{rowIdxBudgetList}_tdCell1_brkbr1",
				ParentElement = parent,
			};
			MVCViewBreakline retBreakline = retVal;
			return retVal;
		}

		/// <summary>
		/// Builds the create-budget button once. Later calls find _btnCreateBudget set and do
		/// nothing.
		/// </summary>
		public virtual void InitializeCreateBudgetElement()
		{
			if (_btnCreateBudget == null)
			{
				// The one wrapper instance serves as help text, title and visible text.
				StringValueWrapper helpText = new StringValueWrapper("Create new");
				OpportunityDossierWorkAreaControllerGenerated _this = this;
				// IsEnabled is evaluated once here, from the current dossier's InterestState being
				// InOpportunity. IsVisible, by contrast, is a delegate that is evaluated whenever
				// it is read.
				MVCViewButton retVal = new  MVCViewButton("BusinessLine.Tendering.OpportunityDossierWorkArea.btnCreateBudget")
				{
					Controller = this,
					Id = "btnCreateBudget",
					CssClass = @"btn btn-sm btn-secondary",
					IsVisible = new DelegateValueWrapper<bool?>(delegate()
					{
						// Visible only when IsCreateReplyActionAvailable has a value and its inner
						// value is true. A missing value yields false, not null.
						return (bool?) (Model.IsCreateReplyActionAvailable.HasValue && Model.IsCreateReplyActionAvailable.Value.Value == true);
					}),
					IsEnabled = Model.CurrentDossier.Value.InterestState.Value == RelatedPPIStateDataContract.InOpportunity,
					ParentElement = _trBudgetAreaTdCell1SumBudget,
					HelpText = helpText,
					Title = helpText,
					Text = helpText
				};
				// The field is assigned before triggers are attached, so the null guard already
				// sees the button while the rest of this block runs.
				_this._btnCreateBudget = retVal;
				MVCViewButton btnCreateBudget = retVal;
				if (btnCreateBudget.Text is StringFormatValueWrapper)
				{
					List<object> dataSentenceValues = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper = btnCreateBudget.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> entry in stringFormatValueWrapper.Values)
					{
						dataSentenceValues.Add(new { name = string.Empty, text = entry.HasValue ? entry.Value : string.Empty });
					}
					btnCreateBudget.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
				}
				
				// A click calls this controller's CreateBudget action by AJAX with GET, blocking
				// the form while it runs. It passes a fixed prevCtxLbl label instead of the
				// current page name used by the budget link.
				btnCreateBudget.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "OpportunityDossierWorkArea",
					ActionName = "CreateBudget",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection() {
						new MVCViewArgument()
						{
							Name = "prevCtxLbl",
							Value = new StringValueWrapper("Opportunity Dossier WorkArea")
						}
					}
				});
				GetServiceActionConfiguration(new List<string>()
				{
					"OpportunityDossierWorkArea.CreateBudget"
				}, btnCreateBudget);
				// Registered under the key "CreateBudget"; the timeline elements use their own
				// keys.
				AddViewElementInstance("CreateBudget", btnCreateBudget);
			}
		}
		
		#region Initialize tree protocol for widget TimelineWidget
		/// <summary>
		/// Builds the timeline row once, under the main content table cell, then builds its single
		/// cell and adds it.
		/// </summary>
		public virtual void InitializeTimelineAreaElement()
		{
			if (_trTimelineArea == null)
			{
				OpportunityDossierWorkAreaControllerGenerated _this = this;
				MVCViewTableRow retVal = new MVCViewTableRow()
				{
					Controller = _this,
					Id = "trTimelineArea",
					ParentElement = _frmMainFormTblContainerTrRowContentTdCell1TblMainContent
				};
				// The field must be set before the cell initializer runs, because the cell takes
				// _trTimelineArea as its ParentElement. Assigning it later would leave the cell
				// with a null parent.
				_this._trTimelineArea = retVal;
				retVal.Cells = new MVCViewTableCellCollection();
				// The call fills _trTimelineAreaTdCellTimeLine, which the next line adds; the
				// order of these two lines matters.
				InitializeTimelineAreaCellTimeLineElement();
				retVal.Cells.Add(_trTimelineAreaTdCellTimeLine);
				AddViewElementInstance("TimelineArea", _trTimelineArea);
			}
		}

		public virtual void InitializeTimelineAreaCellTimeLineElement()
		{
			// Builds the cell once; it holds the timeline widget as its only child element.
			if (_trTimelineAreaTdCellTimeLine == null)
			{
				OpportunityDossierWorkAreaControllerGenerated _this = this;
				MVCViewTableCell retVal = new MVCViewTableCell()
				{
					Controller = _this,
					Id = "trTimelineArea_tdCellTimeLine",
					ParentElement = _trTimelineArea
				};
				// Set before InitializeTimelineWidgetElement, so code that reads this field as the
				// widget's parent can find it.
				_this._trTimelineAreaTdCellTimeLine = retVal;
				retVal.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTimelineWidgetElement();
				// _ctzTimelineWidget is read only after InitializeTimelineWidgetElement has run.
				retVal.ChildElements.Add(_ctzTimelineWidget);
				AddViewElementInstance("TimelineAreaCellTimeLine", _trTimelineAreaTdCellTimeLine);
			}
		}
		#endregion
		#endregion
	}
}
