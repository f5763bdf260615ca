/*
 * Builds the view elements of a list screen for interested suppliers. Three methods run once per
 * list row and use the row index to give each element a unique id: a span that shows the reply
 * date, a nested zone that loads a company business card, and a checkbox whose click calls
 * ExcludedByBuyerChanged over AJAX. The other three methods build a fixed chain, bottom row, then
 * cell, then toolbar placeholder, using shared fields. Each builds its element only while its
 * field is null and then calls the next initializer, so a second call on the same controller
 * changes nothing.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Arguments;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>Auto-Generated Base Controller class</summary>
    public abstract partial class PublishInterestedListSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
    {
						/// <summary>
							/// Initializes the control element 'InterestDate' and its inner childs if any
							/// The control was placed on view 'AlneDex.BLTemplate.Mvc.Tendering.PublishInterestedList' as part of column element 'interestDateColumnColumn' by expression 'base.Model.PublishInterestedListInterestDateColumn' (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)
							/// </summary>
			public virtual MVCViewSpan InitializeInterestDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement interestDateColumnColumn, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode item, Int32 rowIdxInterestedList)
			{
								
								// The span is a new object on every call, so rows never share an
								// element; only the data node of the row is linked back to it.
								MVCViewSpan _result = new MVCViewSpan();
								_result.Controller = this;
								// The row index keeps ids unique across rows, e.g. row 3 gives
								// "spnInterestDate_3".
								_result.Id = string.Format("spnInterestDate_{0}",rowIdxInterestedList);
					// The lambda reads item.Value only when the value node is asked for, not while
					// the span is being built.
					_result.ValueNode = () => { return item.Value.InterestInReplyingDate; };
					_result.ParentElement = interestDateColumnColumn;
					// Text stays null when the row has no value or the date has no value, so an
					// empty row shows a blank span.
					_result.Text = item.HasValue && item.Value.InterestInReplyingDate.HasValue ? item.Value.InterestInReplyingDate : null;
		// Only a format wrapper has sentence parts; for any other Text value no
		// data-sentencevalues attribute is written.
		if (_result.Text is StringFormatValueWrapper)
		{
			List<dynamic> sentenceValues = new List<dynamic>();
			var sentenceValuesWrapper = _result.Text as StringFormatValueWrapper;
			foreach (IValueWrapper<string> sentenceValue in sentenceValuesWrapper.Values)
			{
				// Each part gets an empty resource, and a part with no value becomes an empty
				// string, e.g. parts "a" and unset give
				// [{resource:"",value:"a"},{resource:"",value:""}].
				sentenceValues.Add(new { resource = String.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : String.Empty });
			}
			// The list is serialized into an HTML attribute so the client can rebuild the
			// formatted sentence from its parts.
			_result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
		}
					
					// A node id is only attached to an enabled, non-null date on a row that has a
					// value; disabled or missing dates keep their node id as it was.
					if (item.HasValue && item.Value.InterestInReplyingDate != null && item.Value.InterestInReplyingDate.IsEnabled)
					{
						// The node name repeats the span id, which links the data node to this
						// element across the round trip.
						MVCViewElementNodeIdentifier _nodeId = new MVCViewElementNodeIdentifier(item.Value.InterestInReplyingDate);
						_nodeId.Name = string.Format("spnInterestDate_{0}",rowIdxInterestedList);
						item.Value.InterestInReplyingDate.NodeId = _nodeId;
					}
								
					return _result;
			}
						
								
						/// <summary>
							/// Initializes the control element 'SupplierBusinessCard' and its inner childs if any
							/// The control was placed on view 'AlneDex.BLTemplate.Mvc.Tendering.PublishInterestedList' as part of column element 'companyColumnColumn' by expression 'SupplierBusinessCard' (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone)
							/// </summary>
			public virtual MVCViewContentZone InitializeCompanyColumnSupplierBusinessCardElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement companyColumnColumn, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode item, Int32 rowIdxInterestedList)
			{
								
								// The business card is loaded through another MVC instance and
								// action, not rendered by this controller.
								MVCViewContentZone _result = new MVCViewContentZone();
								_result.Controller = this;
								// The id has the column prefix and the row index, e.g. row 0 gives
								// "tdCompanyColumn_ctzSupplierBusinessCard_0".
								_result.Id = string.Format("tdCompanyColumn_ctzSupplierBusinessCard_{0}",rowIdxInterestedList);
					_result.ParentElement = companyColumnColumn;
					// NestedInnerHtml mode puts the loaded card inside the zone rather than
					// replacing it.
					_result.Mode = ContentZoneModeEnum.NestedInnerHtml;
		_result.MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard";
		_result.ActionName = "BusinessCard";
		// The card action receives the row's owner company code, the card type from the model, and
		// the current user's language and culture wrapped as strings.
		_result.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new List<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument>
		{
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "code", Value = item.Value.OwnerCompanyCode}
            ,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "type", Value = base.Model.SupplierBusinessCardName}
            ,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "currentLanguage", Value = new StringValueWrapper( UserContext.CurrentUserContext.CurrentLanguage ) }
            ,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "currentCulture", Value = new StringValueWrapper( UserContext.CurrentUserContext.CultureCode ) }});
						// Registers the service configuration for the card action on this zone,
						// after its arguments are set.
						GetServiceActionConfiguration(new List<string>{ "CompanyBusinessCard.BusinessCard"}, _result);
					
								
					return _result;
			}
						
								
						/// <summary>
							/// Initializes the control element 'ExcludedByBuyer' and its inner childs if any
							/// The control was placed on view 'AlneDex.BLTemplate.Mvc.Tendering.PublishInterestedList' as part of column element 'excludedByBuyerColumnColumn' by expression 'base.Model.PublishInterestedListExcludedByBuyerColumn' (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox)
							/// </summary>
			public virtual MVCViewCheckBox InitializeExcludedByBuyerElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement excludedByBuyerColumnColumn, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode item, Int32 rowIdxInterestedList)
			{
					// One empty-string wrapper is shared by HelpText and Title, so both start out
					// empty.
					StringValueWrapper excludedByBuyerChkAlertTxtTxtResource = new StringValueWrapper("");
								
								MVCViewCheckBox _result = new MVCViewCheckBox("BusinessLine.Tendering.PublishInterestedList.chkExcludedByBuyer@");
								_result.Controller = this;
								// Id and Name are both the same row-indexed string, so the posted
								// form field can be matched to its row, e.g.
								// "chkExcludedByBuyer_2".
								_result.Id = string.Format("chkExcludedByBuyer_{0}",rowIdxInterestedList);
					_result.Name = string.Format("chkExcludedByBuyer_{0}",rowIdxInterestedList);
					// As with the span, the row's ExcludedByBuyer node is read lazily through the
					// lambda.
					_result.ValueNode = () => { return item.Value.ExcludedByBuyer; };
					_result.ParentElement = excludedByBuyerColumnColumn;
		// A click sends an AJAX GET to ExcludedByBuyerChanged on this controller's area and
		// controller and blocks the form while it runs. It sends the checkbox's current form
		// value, URI-encoded, as "value" and the row item's Id as "id". The Element lambda returns
		// this checkbox, so the value is read when the trigger fires.
		_result.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger(){
						AreaName = AREA_NAME,
						ControllerName = CONTROLLER_NAME,
						ActionName = "ExcludedByBuyerChanged",
						UseAjax = true,
						BlockForm = true,
						Method = System.Web.Mvc.HttpVerbs.Get,
						Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "value", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() 
																	{
																		Element = () => { return _result; },
																		AddEncodeUri = true
																	} }
								, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "id", Value = item.Value.Id } 
								
								)				});
					_result.HelpText = excludedByBuyerChkAlertTxtTxtResource;
					_result.Title = excludedByBuyerChkAlertTxtTxtResource;
					
					// Same rule as for the date: only an enabled, non-null node on a row with a
					// value gets a node id.
					if (item.HasValue && item.Value.ExcludedByBuyer != null && item.Value.ExcludedByBuyer.IsEnabled)
					{
						MVCViewElementNodeIdentifier _nodeId = new MVCViewElementNodeIdentifier(item.Value.ExcludedByBuyer);
						_nodeId.Name = string.Format("chkExcludedByBuyer_{0}",rowIdxInterestedList);
						item.Value.ExcludedByBuyer.NodeId = _nodeId;
					}
								
				    // Re-list the service models responsible for the web methods since they may have been changed in the Initiliaze method above
				    GetServiceActionConfiguration(new List<string>{ "PublishInterestedListSupport.ExcludedByBuyerChanged"}, _result);
				    
					return _result;
			}
						
						
			/// <summary>
			/// Initializes the element 'BusinessLine.Tendering.PublishInterestedList.frmMainForm.tblContainerTable.trBottomRow'
			/// The element is located inside element 'BusinessLine.Tendering.PublishInterestedList.frmMainForm' defined on view 'AlneDex.BLTemplate.Mvc.Tendering.PublishInterestedList'
			/// </summary>
			public virtual void InitializeMainFormContainerTableBottomRowElement() {
				// Lazy guard: the row, its cell and the toolbar are only built on the first call.
				if (_frmMainFormTblContainerTableTrBottomRow == null)
				{
					
						// ParentElement takes whatever _frmMainFormTblContainerTable holds at this
						// moment, so that table has to be set up first if the link is to be
						// non-null.
						_frmMainFormTblContainerTableTrBottomRow = new MVCViewTableRow()
						{
							Controller = this,
							Id = @"frmMainForm_tblContainerTable_trBottomRow",
							ParentElement = _frmMainFormTblContainerTable
						};
					
							// The row field is assigned before the cell initializer runs, so the
							// cell's ParentElement refers to this row. The cell is added only
							// after its initializer has filled its field.
							_frmMainFormTblContainerTableTrBottomRow.Cells = new MVCViewTableCellCollection();InitializeMainFormContainerTableBottomRowCell1Element();_frmMainFormTblContainerTableTrBottomRow.Cells.Add(_frmMainFormTblContainerTableTrBottomRowTdCell1);
						}
			}
						
			/// <summary>
			/// Initializes the element 'BusinessLine.Tendering.PublishInterestedList.frmMainForm.tblContainerTable.trBottomRow.tdCell1'
			/// The element is located inside element 'BusinessLine.Tendering.PublishInterestedList.frmMainForm' defined on view 'AlneDex.BLTemplate.Mvc.Tendering.PublishInterestedList'
			/// </summary>
			public virtual void InitializeMainFormContainerTableBottomRowCell1Element() {
				// If the cell already exists it is left as is and is not re-added to any row.
				if (_frmMainFormTblContainerTableTrBottomRowTdCell1 == null)
				{
					
						_frmMainFormTblContainerTableTrBottomRowTdCell1 = new MVCViewTableCell()
						{
							Controller = this,
							Id = @"frmMainForm_tblContainerTable_trBottomRow_tdCell1",
							ParentElement = _frmMainFormTblContainerTableTrBottomRow
						};
					
						// The placeholder is built before it is added, so the child list never
						// holds a null entry from a missing build.
						_frmMainFormTblContainerTableTrBottomRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();InitializeToolBarPlaceHolderElement();_frmMainFormTblContainerTableTrBottomRowTdCell1.ChildElements.Add(_tbToolBarPlaceHolder);
					}
			}
						
			/// <summary>
			/// Initializes the element 'BusinessLine.Tendering.PublishInterestedList.frmMainForm.tblContainerTable.trBottomRow.tdCell1.tbToolBarPlaceHolder'
			/// The element is located inside element 'BusinessLine.Tendering.PublishInterestedList.frmMainForm' defined on view 'AlneDex.BLTemplate.Mvc.Tendering.PublishInterestedList'
			/// </summary>
			public virtual void InitializeToolBarPlaceHolderElement() {
				// The toolbar placeholder and its buttons are built once, and the extension hook
				// below also runs only on that first build.
				if (_tbToolBarPlaceHolder == null)
				{
					
					// DefaultSelected and Selected are copied from _tbToolBar when this runs, so
					// _tbToolBar must be non-null here or member access throws. The translation
					// function ignores the folder name and returns the label as given.
					_tbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>(@"")
					{
						Controller = this,
						Id = @"tbToolBarPlaceHolder",
						CssClass = @"ToolBarPlaceHolder",
						ParentElement = _frmMainFormTblContainerTableTrBottomRowTdCell1
						,DefaultSelected = _tbToolBar.DefaultSelected, Selected = _tbToolBar.Selected
					, ReleaseName = @"BusinessLine", TranslatedTextFunction = (folderName,folderLabel) => { return new StringValueWrapper(folderLabel); }
					};
						// The right-side buttons are added in a fixed order: Save, Publish,
						// ClosePopUp. Each initializer runs before its Add so its field is set.
						// OnPageToolBarInitialize is called only after all three are in place.
						_tbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();InitializeToolBarPlaceHolderSaveElement();_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnSave);InitializeToolBarPlaceHolderPublishElement();_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnPublish);InitializeToolBarPlaceHolderClosePopUpElement();_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnClosePopUp);
					
	    	// Extension point to allow subclasses to set properties after initiliazation
		    OnPageToolBarInitialize(_tbToolBarPlaceHolder);

				}
			}
		}
}
