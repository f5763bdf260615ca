namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Controls;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Converters;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Controls = Fenlalio.CommonLibrary.MvcBase.Controls;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewActions;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Community.Controllers;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    
    /// <summary>
    /// Base generated controller class for the <see cref="ContractNoticeViewController"/>, containing all the abstractions for all the business actions available in the related presentation.
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
    	
    	/// <summary>
    	/// Stores the declared value of the '<see cref="MVCViewTableRow" />' element 'trRowCurrentPublishedInterestedList', for the current presentation.
    	/// </summary>
    	protected MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrRowCurrentPublishedInterestedList;
    	
    	/// <summary>
    	/// Stores the declared value of the '<see cref="MVCViewTableCell" />' element 'tdCell1', for the current presentation.
    	/// </summary>
    	protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrRowCurrentPublishedInterestedListTdCell1;

    	/// <summary>
    	/// Stores the declared value of the '<see cref="MVCViewFieldSet" />' element 'fdsPublishedInterestedList', for the current presentation.
    	/// </summary>
    	protected MVCViewFieldSet _fdsPublishedInterestedList;
    	
    	/// <summary>
    	/// Stores the declared value of the '<see cref="MVCViewTable" />' element 'tblCurrentPublishedInterestedListTable', for the current presentation.
    	/// </summary>
    	protected MVCViewTable _tblCurrentPublishedInterestedListTable;
    	
    	/// <summary>
    	/// Stores the declared value of the '<see cref="MVCViewTableRow" />' element 'trRowListVersion', for the current presentation.
    	/// </summary>
    	protected MVCViewTableRow _tblCurrentPublishedInterestedListTableTrRowListVersion;
    	
    	/// <summary>
    	/// Stores the declared value of the '<see cref="MVCViewTableCell" />' element 'tdCell1', for the current presentation.
    	/// </summary>
    	protected MVCViewTableCell _tblCurrentPublishedInterestedListTableTrRowListVersionTdCell1;
    	
    	/// <summary>
    	/// Stores the declared value of the '<see cref="MVCViewLabel" />' element 'lblListVersionLabel', for the current presentation.
    	/// </summary>
    	protected MVCViewLabel _lblListVersionLabel;
    	
    	/// <summary>
    	/// Stores the declared value of the '<see cref="MVCViewTableCell" />' element 'tdCell2', for the current presentation.
    	/// </summary>
    	protected MVCViewTableCell _tblCurrentPublishedInterestedListTableTrRowListVersionTdCell2;
    	
    	/// <summary>
    	/// Stores the declared value of the '<see cref="MVCViewSpan" />' element 'spnListVersion', for the current presentation.
    	/// </summary>
    	protected MVCViewSpan _spnListVersion;
    	
    	/// <summary>
    	/// Stores the declared value of the '<see cref="MVCViewTableCell" />' element 'tdCell3', for the current presentation.
    	/// </summary>
    	protected MVCViewTableCell _tblCurrentPublishedInterestedListTableTrRowListVersionTdCell3;
    	
    	/// <summary>
    	/// Stores the declared value of the '<see cref="MVCViewTableRow" />' element 'trRowRealizedLottery', for the current presentation.
    	/// </summary>
    	protected MVCViewTableRow _tblCurrentPublishedInterestedListTableTrRowRealizedLottery;
    	
    	/// <summary>
    	/// Stores the declared value of the '<see cref="MVCViewTableRow" />' element 'trRowList', for the current presentation.
    	/// </summary>
    	protected MVCViewTableRow _tblCurrentPublishedInterestedListTableTrRowList;
    	
    	/// <summary>
    	/// Initializes the '<see cref="MVCViewLink" />' element 'lnkReplyDocumentDownloadP2Gen', for the current presentation.
    	/// </summary>
    	/// <param name="downloadReplyColumn"> The parent element of this element. </param>
    	/// <param name="item"> The item related to this element. </param>
    	/// <param name="rowIdxBiddersList"> The index of the item that this row is generated for.</param>
    	public virtual MVCViewLink InitializeReplyDocumentDownloadP2GenElement(MVCViewElement downloadReplyColumn, ProcedureBiddersRepliesListItemModelValueNode item, int rowIdxBiddersList)
    	{
    		StringValueWrapper text = new StringValueWrapper("Download");
    		
    		// The element key ends in '@' while the Id gets a row-index suffix, so each bidder row
    		// yields a distinct link Id such as "lnkReplyDocumentDownloadP2Gen_3" for row index 3;
    		// reusing a bare Id across rows would give duplicate HTML ids on the page.
    		MVCViewLink result = new MVCViewLink("BusinessLine.Tendering.ContractNoticeView.lnkReplyDocumentDownloadP2Gen@");
    		result.Controller = this;
    		result.Id = string.Format("lnkReplyDocumentDownloadP2Gen_{0}", rowIdxBiddersList);
    		result.ParentElement = downloadReplyColumn;
    		result.HelpText = text;
    		result.Title = text;
    		result.Text = text;
    		// Kept as a delegate returning false so the download is handled by the Ajax trigger in
    		// the current window rather than opening a new one.
    		result.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
    		
    		// A plain StringValueWrapper is assigned just above, so this block only runs if a
    		// subclass or later code swaps Text for a formatted wrapper; it then exposes each
    		// format value to the client as JSON, with a missing value sent as an empty string.
    		if(result.Text is StringFormatValueWrapper)
    		{
    			List<object> values = new List<object>() {  };
    			StringFormatValueWrapper txval = result.Text as StringFormatValueWrapper;
    		
    			foreach(IValueWrapper<string> sentenceValue in txval.Values)
    			{
    				values.Add(new {htmlAttributeName = string.Empty, wrapper = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
    			}
    				
    			result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
    		}

    		MVCViewElementTriggerCollection buildFromOnClick = result.OnClick;
    		{
    			MVCViewElementCallActionTrigger trigger = new MVCViewElementCallActionTrigger();
    			trigger.AreaName = AREA_NAME;
    			trigger.ControllerName = @"ContractNoticeView";
    			trigger.ActionName = @"DownloadReplyDocument";
    			trigger.UseAjax = true;
    			// The form is blocked while the Ajax GET is in flight, so the user cannot fire a
    			// second download or other action on the form from the same view until it returns.
    			trigger.BlockForm = true;
    			trigger.Method = HttpVerbs.Get;
    			// The download is keyed only by the reply list item's Id taken from this row's
    			// item, so the same link built for another row downloads a different document;
    			// item and item.Value must be non-null here or this line throws.
    			trigger.Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument() { Name = "replyListId", Value = item.Value.Id } });
    			buildFromOnClick.Add(trigger);
    						
    		    // Runs after the trigger is added, so any service action configuration for
    		    // "ContractNoticeView.DownloadReplyDocument" is applied to a link that already
    		    // carries its click trigger.
    		    base.GetServiceActionConfiguration(new[] { @"ContractNoticeView.DownloadReplyDocument" }, result);
    		}
    					
    		return result;
    	}

    	/// <summary>
    	/// Initializes the '<see cref="MVCViewTableRow" />' element 'trRowCurrentPublishedInterestedList', for the current presentation.
    	/// </summary>
    	public virtual void InitializeContainerRow2Cell1FormRowCurrentPublishedInterestedListElement()
    	{
    		// Each initializer builds its element once and caches it in the field; later calls
    		// return without rebuilding, so the element tree and its parent links stay stable
    		// across repeated initialization.
    		if (_tblContainerTrRow2TdCell1TblFormTrRowCurrentPublishedInterestedList == null)
    		{
    			_tblContainerTrRow2TdCell1TblFormTrRowCurrentPublishedInterestedList = new MVCViewTableRow();
    			_tblContainerTrRow2TdCell1TblFormTrRowCurrentPublishedInterestedList.Controller = this;
    			_tblContainerTrRow2TdCell1TblFormTrRowCurrentPublishedInterestedList.Id = @"tblContainer_trRow2_tdCell1_tblForm_trRowCurrentPublishedInterestedList";
    			// The row, and with it the whole published list fieldset, shows only when the
    			// current published list, its items and its list version all have values; the
    			// checks run left to right and stop at the first missing one, so ListVersion is
    			// never read on an absent list.
    			_tblContainerTrRow2TdCell1TblFormTrRowCurrentPublishedInterestedList.IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CurrentPublishedInterestedList.HasValue && Model.CurrentPublishedInterestedListItems.HasValue && Model.CurrentPublishedInterestedList.Value.ListVersion.HasValue));
    			_tblContainerTrRow2TdCell1TblFormTrRowCurrentPublishedInterestedList.ParentElement = _tblContainerTrRow2TdCell1TblForm;
    			_tblContainerTrRow2TdCell1TblFormTrRowCurrentPublishedInterestedList.Cells = new MVCViewTableCellCollection();
    			// The cell must be initialized before it is added, since its field is still null
    			// until the call fills it in; the same order holds for every child added below.
    			InitializeContainerRow2Cell1FormRowCurrentPublishedInterestedListCell1Element();
    			_tblContainerTrRow2TdCell1TblFormTrRowCurrentPublishedInterestedList.Cells.Add(_tblContainerTrRow2TdCell1TblFormTrRowCurrentPublishedInterestedListTdCell1);
    		}
    	}
    
    	/// <summary>
    	/// Initializes the '<see cref="MVCViewTableCell" />' element 'tdCell1', for the current presentation.
    	/// </summary>
    	public virtual void InitializeContainerRow2Cell1FormRowCurrentPublishedInterestedListCell1Element()
    	{
    		if (_tblContainerTrRow2TdCell1TblFormTrRowCurrentPublishedInterestedListTdCell1 == null)
    		{
    			_tblContainerTrRow2TdCell1TblFormTrRowCurrentPublishedInterestedListTdCell1 = new MVCViewTableCell();
    			_tblContainerTrRow2TdCell1TblFormTrRowCurrentPublishedInterestedListTdCell1.Controller = this;
    			_tblContainerTrRow2TdCell1TblFormTrRowCurrentPublishedInterestedListTdCell1.Id = @"tblContainer_trRow2_tdCell1_tblForm_trRowCurrentPublishedInterestedList_tdCell1";
    			_tblContainerTrRow2TdCell1TblFormTrRowCurrentPublishedInterestedListTdCell1.ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowCurrentPublishedInterestedList;
    			_tblContainerTrRow2TdCell1TblFormTrRowCurrentPublishedInterestedListTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    			InitializePublishedInterestedListElement();
    			_tblContainerTrRow2TdCell1TblFormTrRowCurrentPublishedInterestedListTdCell1.ChildElements.Add(_fdsPublishedInterestedList);
    		}
    	}
    
    	/// <summary>
    	/// Initializes the '<see cref="MVCViewFieldSet" />' element 'fdsPublishedInterestedList', for the current presentation.
    	/// </summary>
    	public virtual void InitializePublishedInterestedListElement()
    	{
    		if (_fdsPublishedInterestedList == null)
    		{
    			// The same sentence is also passed as the Legend; SentenceCode lets a translated
    			// sentence replace this default text.
    			StringValueWrapper text = new StringValueWrapper("Published list of suppliers interested in replying");
    			_fdsPublishedInterestedList = new MVCViewFieldSet(@"BusinessLine.Tendering.ContractNoticeView.fdsPublishedInterestedList");
    			_fdsPublishedInterestedList.Controller = this;
    			_fdsPublishedInterestedList.Id = @"fdsPublishedInterestedList";
    			_fdsPublishedInterestedList.ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowCurrentPublishedInterestedListTdCell1;
    			_fdsPublishedInterestedList.SentenceCode = @"BusinessLine.Tendering.ContractNoticeView.fdsPublishedInterestedList";
    			_fdsPublishedInterestedList.Legend = new StringValueWrapper("Published list of suppliers interested in replying");
    			_fdsPublishedInterestedList.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    			// The table's ParentElement is this fieldset, so the fieldset field must already
    			// be assigned before this call; moving the call above the assignment would give
    			// the table a null parent.
    			InitializeCurrentPublishedInterestedListTableElement();
    			_fdsPublishedInterestedList.ChildElements.Add(_tblCurrentPublishedInterestedListTable);
    		}
    	}
    
    	/// <summary>
    	/// Initializes the '<see cref="MVCViewTable" />' element 'tblCurrentPublishedInterestedListTable', for the current presentation.
    	/// </summary>
    	public virtual void InitializeCurrentPublishedInterestedListTableElement()
    	{
    		if (_tblCurrentPublishedInterestedListTable == null)
    		{
    			_tblCurrentPublishedInterestedListTable = new MVCViewTable();
    			_tblCurrentPublishedInterestedListTable.Controller = this;
    			_tblCurrentPublishedInterestedListTable.Id = @"tblCurrentPublishedInterestedListTable";
    			// "Form" together with the "Label" and "Field" cell classes below gives the
    			// two-column label and value layout used by the other form tables.
    			_tblCurrentPublishedInterestedListTable.CssClass = "Form";
    			_tblCurrentPublishedInterestedListTable.ParentElement = _fdsPublishedInterestedList;
    			_tblCurrentPublishedInterestedListTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    			// Rows are added in this order, list version, realized lottery, then the list
    			// itself, and the order here is the order they appear in the table.
    			InitializeCurrentPublishedInterestedListTableRowListVersionElement();
    			_tblCurrentPublishedInterestedListTable.ChildElements.Add(_tblCurrentPublishedInterestedListTableTrRowListVersion);
    			InitializeCurrentPublishedInterestedListTableRowRealizedLotteryElement();
    			_tblCurrentPublishedInterestedListTable.ChildElements.Add(_tblCurrentPublishedInterestedListTableTrRowRealizedLottery);
    			InitializeCurrentPublishedInterestedListTableRowListElement();
    			_tblCurrentPublishedInterestedListTable.ChildElements.Add(_tblCurrentPublishedInterestedListTableTrRowList);
    		}
    	}

    	/// <summary>
    	/// Initializes the '<see cref="MVCViewTableRow" />' element 'trRowListVersion', for the current presentation.
    	/// </summary>
    	public virtual void InitializeCurrentPublishedInterestedListTableRowListVersionElement()
    	{
    		if (_tblCurrentPublishedInterestedListTableTrRowListVersion == null)
    		{
    			_tblCurrentPublishedInterestedListTableTrRowListVersion = new MVCViewTableRow();
    			_tblCurrentPublishedInterestedListTableTrRowListVersion.Controller = this;
    			_tblCurrentPublishedInterestedListTableTrRowListVersion.Id = @"tblCurrentPublishedInterestedListTable_trRowListVersion";
    			_tblCurrentPublishedInterestedListTableTrRowListVersion.ParentElement = _tblCurrentPublishedInterestedListTable;
    			_tblCurrentPublishedInterestedListTableTrRowListVersion.Cells = new MVCViewTableCellCollection();
    			// The list version row has three cells, label, value and a third cell, added left
    			// to right in that order.
    			InitializeCurrentPublishedInterestedListTableRowListVersionCell1Element();
    			_tblCurrentPublishedInterestedListTableTrRowListVersion.Cells.Add(_tblCurrentPublishedInterestedListTableTrRowListVersionTdCell1);
    			InitializeCurrentPublishedInterestedListTableRowListVersionCell2Element();
    			_tblCurrentPublishedInterestedListTableTrRowListVersion.Cells.Add(_tblCurrentPublishedInterestedListTableTrRowListVersionTdCell2);
    			InitializeCurrentPublishedInterestedListTableRowListVersionCell3Element();
    			_tblCurrentPublishedInterestedListTableTrRowListVersion.Cells.Add(_tblCurrentPublishedInterestedListTableTrRowListVersionTdCell3);
    		}
    	}

    	/// <summary>
    	/// Initializes the '<see cref="MVCViewTableCell" />' element 'tdCell1', for the current presentation.
    	/// </summary>
    	public virtual void InitializeCurrentPublishedInterestedListTableRowListVersionCell1Element()
    	{
    		if (_tblCurrentPublishedInterestedListTableTrRowListVersionTdCell1 == null)
    		{
    			_tblCurrentPublishedInterestedListTableTrRowListVersionTdCell1 = new MVCViewTableCell();
    			_tblCurrentPublishedInterestedListTableTrRowListVersionTdCell1.Controller = this;
    			_tblCurrentPublishedInterestedListTableTrRowListVersionTdCell1.Id = @"tblCurrentPublishedInterestedListTable_trRowListVersion_tdCell1";
    			_tblCurrentPublishedInterestedListTableTrRowListVersionTdCell1.CssClass = "Label";
    			_tblCurrentPublishedInterestedListTableTrRowListVersionTdCell1.ParentElement = _tblCurrentPublishedInterestedListTableTrRowListVersion;
    			_tblCurrentPublishedInterestedListTableTrRowListVersionTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    			InitializeListVersionLabelElement();
    			_tblCurrentPublishedInterestedListTableTrRowListVersionTdCell1.ChildElements.Add(_lblListVersionLabel);
    		}
    	}
    
    	/// <summary>
    	/// Initializes the '<see cref="MVCViewLabel" />' element 'lblListVersionLabel', for the current presentation.
    	/// </summary>
    	public virtual void InitializeListVersionLabelElement()
    	{
    		if (_lblListVersionLabel == null)
    		{
    			StringValueWrapper text = new StringValueWrapper("List Version");
    			_lblListVersionLabel = new MVCViewLabel(@"BusinessLine.Tendering.ContractNoticeView.lblListVersionLabel");
    			_lblListVersionLabel.Controller = this;
    			_lblListVersionLabel.Id = @"lblListVersionLabel";
    			_lblListVersionLabel.ParentElement = _tblCurrentPublishedInterestedListTableTrRowListVersionTdCell1;
    			_lblListVersionLabel.HelpText = text;
    			_lblListVersionLabel.Title = text;
    			_lblListVersionLabel.Text = text;
    			
    			// Same as in the download link, this only applies when Text is a formatted
    			// wrapper, which the plain "List Version" text assigned above is not.
    			if(_lblListVersionLabel.Text is StringFormatValueWrapper)
    			{
    				List<object> values = new List<object>() {  };
    				StringFormatValueWrapper txval = _lblListVersionLabel.Text as StringFormatValueWrapper;
    			
    				foreach(IValueWrapper<string> sentenceValue in txval.Values)
    				{
    					values.Add(new {htmlAttributeName = string.Empty, wrapper = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
    				}
    					
    				_lblListVersionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
    			}
    		}
    	}
    
    	/// <summary>
    	/// Initializes the '<see cref="MVCViewTableCell" />' element 'tdCell2', for the current presentation.
    	/// </summary>
    	public virtual void InitializeCurrentPublishedInterestedListTableRowListVersionCell2Element()
    	{
    		if (_tblCurrentPublishedInterestedListTableTrRowListVersionTdCell2 == null)
    		{
    			_tblCurrentPublishedInterestedListTableTrRowListVersionTdCell2 = new MVCViewTableCell();
    			_tblCurrentPublishedInterestedListTableTrRowListVersionTdCell2.Controller = this;
    			_tblCurrentPublishedInterestedListTableTrRowListVersionTdCell2.Id = @"tblCurrentPublishedInterestedListTable_trRowListVersion_tdCell2";
    			_tblCurrentPublishedInterestedListTableTrRowListVersionTdCell2.CssClass = "Field";
    			_tblCurrentPublishedInterestedListTableTrRowListVersionTdCell2.ParentElement = _tblCurrentPublishedInterestedListTableTrRowListVersion;
    			_tblCurrentPublishedInterestedListTableTrRowListVersionTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    			InitializeListVersionElement();
    			_tblCurrentPublishedInterestedListTableTrRowListVersionTdCell2.ChildElements.Add(_spnListVersion);
    		}
    	}
    }
    
}
