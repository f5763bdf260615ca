/*
 * Builds, on first request, part of the admin dashboard's "more options" view tree: break lines
 * and two links in the security items cell, the product-operations image and items cells, and the
 * third table row. Each Initialize method returns at once if its backing field already holds an
 * element; otherwise it creates that element with this controller and a parent field read at that
 * moment. Container methods call child initializers and then append the child fields in a fixed
 * order. Link methods also attach a click redirect that carries the current URL and page name from
 * the model, then call GetServiceActionConfiguration with the target's controller.action key.
 */
namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Xml.XPath;
    
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.Common;
	
	using AlneDex.Mvc.Community.Common.Models;
	using AlneDex.Mvc.Community.Common.Controllers;
	
	
	using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Collections;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.Services.Contracts;

    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.ReferenceData.Mvc;
	

    public abstract partial class AdminDashboardControllerGenerated : CommunityControllerBase<AdminDashboardModel>
    {
		public virtual void InitializeSecurity_MoreOptionsItemsCellSecurityDummyId12Element()
		{
			// The guard makes repeated calls harmless: once the field holds a break line, the
			// method returns and no second element is made, so the parent cell never gets two
			// different break instances from here.
			if(_tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId12 != default(MVCViewBreakline))
			{
				return;
			}
			
			
			// A break line carries no text, only its id and parent;
			// _tdSecurity_MoreOptionsItemsCell is read now, so it must be assigned before this
			// runs or the parent stays null.
			_tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId12 = new MVCViewBreakline(null){
						Controller = this,
						Id = "tdSecurity_MoreOptionsItemsCell_brkSecurityDummyId12",
						ParentElement = _tdSecurity_MoreOptionsItemsCell,
					};
		}
		
		public virtual void InitializePETLinkP3GenElement()
		{
			if(_lnkPETLinkP3Gen != default(MVCViewLink))
			{
				return;
			}
			// One wrapper object is shared by HelpText, Title and Text below, so all three show
			// the same caption.
			StringValueWrapper textMultilingualStringElement00 = new StringValueWrapper("PET (Platform External Transactions)");
			
			
			// The constructor string is the page prefix Community.Common.AdminDashboard followed
			// by the element id, the same shape used by every link and label in this class.
			_lnkPETLinkP3Gen = new MVCViewLink("Community.Common.AdminDashboard.lnkPETLinkP3Gen"){
						Controller = this,
						Id = "lnkPETLinkP3Gen",
						CssClass = "MoreOptionsLink",
						ParentElement = _tdSecurity_MoreOptionsItemsCell,
						HelpText = textMultilingualStringElement00,
						Title = textMultilingualStringElement00,
						Text = textMultilingualStringElement00,
						OpenInNewWindow = 
						  new DelegateValueWrapper<bool>(() => 
							false
						),
					};
			// The branch does work only if the caption wrapper is a StringFormatValueWrapper. Each
			// format value becomes an entry with an empty name and the value, or an empty string
			// when the value is unset, and the list goes into the data-sentencevalues attribute;
			// for values "a" and an unset one, the entries are ("", "a") and ("", "").
			if(_lnkPETLinkP3Gen.Text is StringFormatValueWrapper)
			{
				List<Object> sentencevalues = new List<Object>();
				StringFormatValueWrapper formatValueWrapper = _lnkPETLinkP3Gen.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> value in formatValueWrapper.Values)
				{
					sentencevalues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty});
				}
				_lnkPETLinkP3Gen.Attributes["data-sentencevalues"] = sentencevalues.SerializeToHtmlAttribute();
			}
			// Unlike the other links here, this one targets area Pot and release POT instead of
			// AREA_NAME and Community. Both arguments are read from base.Model when the link is
			// built, not when it is clicked, so the model must already be set and a later change
			// of page name is not reflected.
			_lnkPETLinkP3Gen.OnClick.Add(
				new MVCViewElementRedirectToActionTrigger(){
						Controller = this,
						AreaName               = @"Pot",
						ControllerName = @"PETManagement",
						ActionName = @"Index",
						ReleaseName = @"POT",
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
									new MVCViewArgument() {
										Name  = @"prevCtxUrl",
										Value = base.Model.CurrentUrl,
									},
									
									new MVCViewArgument() {
										Name  = @"prevCtxLbl",
										Value = base.Model.CurrentPageName,
									}
								})
						}
				);
			// The key names the same controller and action as the click trigger,
			// "PETManagement.Index"; if the trigger target changes, this string needs the same
			// change.
			GetServiceActionConfiguration(new List<String>{"PETManagement.Index"}, _lnkPETLinkP3Gen);
		}
		
		public virtual void InitializeSecurity_MoreOptionsItemsCellSecurityDummyId13Element()
		{
			// Same idempotent guard as the first break line, for the second break in the security
			// items cell.
			if(_tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId13 != default(MVCViewBreakline))
			{
				return;
			}
			
			
			// The id differs from the DummyId12 break only in its suffix, which keeps element ids
			// unique within the page.
			_tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId13 = new MVCViewBreakline(null){
						Controller = this,
						Id = "tdSecurity_MoreOptionsItemsCell_brkSecurityDummyId13",
						ParentElement = _tdSecurity_MoreOptionsItemsCell,
					};
		}
		
		public virtual void InitializeFileBaseConfigurationsEditElement()
		{
			if(_lnkFileBaseConfigurationsEdit != default(MVCViewLink))
			{
				return;
			}
			// Shared caption for help text, title and visible text of the file-size configuration
			// link.
			StringValueWrapper textMultilingualStringElement00 = new StringValueWrapper("File Size Configuration");
			
			
			_lnkFileBaseConfigurationsEdit = new MVCViewLink("Community.Common.AdminDashboard.lnkFileBaseConfigurationsEdit"){
						Controller = this,
						Id = "lnkFileBaseConfigurationsEdit",
						CssClass = "MoreOptionsLink",
						ParentElement = _tdSecurity_MoreOptionsItemsCell,
						HelpText = textMultilingualStringElement00,
						Title = textMultilingualStringElement00,
						Text = textMultilingualStringElement00,
						OpenInNewWindow = 
						  new DelegateValueWrapper<bool>(() => 
							false
						),
					};
			// Same sentence-values handling as the PET link; with a plain caption the attribute is
			// not written.
			if(_lnkFileBaseConfigurationsEdit.Text is StringFormatValueWrapper)
			{
				List<Object> sentencevalues = new List<Object>();
				StringFormatValueWrapper formatValueWrapper = _lnkFileBaseConfigurationsEdit.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> value in formatValueWrapper.Values)
				{
					sentencevalues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty});
				}
				_lnkFileBaseConfigurationsEdit.Attributes["data-sentencevalues"] = sentencevalues.SerializeToHtmlAttribute();
			}
			// This redirect stays in the controller's own AREA_NAME and Community release and
			// opens the Display action of FileBaseConfigurationsEdit, passing the same
			// previous-context URL and label taken from the model now.
			_lnkFileBaseConfigurationsEdit.OnClick.Add(
				new MVCViewElementRedirectToActionTrigger(){
						Controller = this,
						AreaName               = AREA_NAME,
						ControllerName = @"FileBaseConfigurationsEdit",
						ActionName = @"Display",
						ReleaseName = @"Community",
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
									new MVCViewArgument() {
										Name  = @"prevCtxUrl",
										Value = base.Model.CurrentUrl,
									},
									
									new MVCViewArgument() {
										Name  = @"prevCtxLbl",
										Value = base.Model.CurrentPageName,
									}
								})
						}
				);
			// Key "FileBaseConfigurationsEdit.Display" mirrors the trigger's controller and
			// action.
			GetServiceActionConfiguration(new List<String>{"FileBaseConfigurationsEdit.Display"}, _lnkFileBaseConfigurationsEdit);
		}

		public virtual void InitializePO_MoreOptionsImageCellElement()
		{
			// A non-default cell means both the cell and its image were already built, so nothing
			// more is done.
			if(_tdPO_MoreOptionsImageCell != default(MVCViewTableCell))
			{
				return;
			}
			
			
			// The cell belongs to the second table row, so
			// _tblMoreOptionsGlobalTableTrMoreOptionsElements_Row2 should be assigned first.
			// ChildElements starts empty here so the Add below has a collection.
			_tdPO_MoreOptionsImageCell = new MVCViewTableCell(null){
						Controller = this,
						Id = "tdPO_MoreOptionsImageCell",
						CssClass = "MoreOptionsImageCell",
						ParentElement = _tblMoreOptionsGlobalTableTrMoreOptionsElements_Row2,
						
						ChildElements = new MVCViewElementCollection<MVCViewElement>()
					};
			// The cell field is assigned above before this call because the image initializer
			// reads _tdPO_MoreOptionsImageCell as its parent.
			InitializePO_ImageOfImageCellElement();
			
			// The image field is read only after its initializer has run, so the cell receives the
			// built image rather than a null.
			_tdPO_MoreOptionsImageCell.ChildElements.Add(_imgPO_ImageOfImageCell);
		}
		
		public virtual void InitializePO_ImageOfImageCellElement()
		{
			if(_imgPO_ImageOfImageCell != default(MVCViewImage))
			{
				return;
			}
			
			
			// GenerateContentUrl is called once, here, with the relative image path; the wrapper
			// keeps that result for later reads.
			_imgPO_ImageOfImageCell = new MVCViewImage(null){
						Controller = this,
						Id = "imgPO_ImageOfImageCell",
						CssClass = "MoreOptionsImage",
						ParentElement = _tdPO_MoreOptionsImageCell,
						Source = new StringValueWrapper(
							GenerateContentUrl(
							@"Images\AdminDashboard\po.png")
						),
					};
		}

		public virtual void InitializePO_MoreOptionsItemsCellElement()
		{
			if(_tdPO_MoreOptionsItemsCell != default(MVCViewTableCell))
			{
				return;
			}
			
			
			// Items cell in the same second row, next to the image cell; its child collection is
			// created empty and filled by the calls below.
			_tdPO_MoreOptionsItemsCell = new MVCViewTableCell(null){
						Controller = this,
						Id = "tdPO_MoreOptionsItemsCell",
						CssClass = "MoreOptionsItemsCell",
						ParentElement = _tblMoreOptionsGlobalTableTrMoreOptionsElements_Row2,
						
						ChildElements = new MVCViewElementCollection<MVCViewElement>()
					};
			// Children are appended in this order: label, break, help span, break, dashboard link,
			// break. Each initializer runs before its field is added, and each reads
			// _tdPO_MoreOptionsItemsCell, which is already set.
			InitializePOGenElement();
			
			_tdPO_MoreOptionsItemsCell.ChildElements.Add(_lblPOGen);
			InitializePO_MoreOptionsItemsCellPODummyId0Element();
			
			_tdPO_MoreOptionsItemsCell.ChildElements.Add(_tdPO_MoreOptionsItemsCellBrkPODummyId0);
			InitializePO_MoreOptionsItemsCellPO_SpanHelpTextLabel1Element();
			
			_tdPO_MoreOptionsItemsCell.ChildElements.Add(_tdPO_MoreOptionsItemsCellSpnPO_SpanHelpTextLabel1);
			InitializePO_MoreOptionsItemsCellProductManagementDummyId1Element();
			
			_tdPO_MoreOptionsItemsCell.ChildElements.Add(_tdPO_MoreOptionsItemsCellBrkProductManagementDummyId1);
			InitializePODashboardP3GenElement();
			
			_tdPO_MoreOptionsItemsCell.ChildElements.Add(_lnkPODashboardP3Gen);
			InitializePO_MoreOptionsItemsCellPODummyId2Element();
			
			_tdPO_MoreOptionsItemsCell.ChildElements.Add(_tdPO_MoreOptionsItemsCellBrkPODummyId2);
		}
		
		public virtual void InitializePOGenElement()
		{
			if(_lblPOGen != default(MVCViewLabel))
			{
				return;
			}
			// Caption for the section heading label, also used as its help text and title.
			StringValueWrapper textMultilingualStringElement00 = new StringValueWrapper("Product Operations");
			
			
			// A label has no OpenInNewWindow or click trigger, unlike the links; it only shows the
			// heading.
			_lblPOGen = new MVCViewLabel("Community.Common.AdminDashboard.lblPOGen"){
						Controller = this,
						Id = "lblPOGen",
						CssClass = "MoreOptionsLabel",
						ParentElement = _tdPO_MoreOptionsItemsCell,
						HelpText = textMultilingualStringElement00,
						Title = textMultilingualStringElement00,
						Text = textMultilingualStringElement00,
					};
			// Same sentence-values step as the links, applied to the label's caption.
			if(_lblPOGen.Text is StringFormatValueWrapper)
			{
				List<Object> sentencevalues = new List<Object>();
				StringFormatValueWrapper formatValueWrapper = _lblPOGen.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> value in formatValueWrapper.Values)
				{
					sentencevalues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty});
				}
				_lblPOGen.Attributes["data-sentencevalues"] = sentencevalues.SerializeToHtmlAttribute();
			}
		}
		
		public virtual void InitializePO_MoreOptionsItemsCellPODummyId0Element()
		{
			if(_tdPO_MoreOptionsItemsCellBrkPODummyId0 != default(MVCViewBreakline))
			{
				return;
			}
			
			
			// First break after the heading label.
			_tdPO_MoreOptionsItemsCellBrkPODummyId0 = new MVCViewBreakline(null){
						Controller = this,
						Id = "tdPO_MoreOptionsItemsCell_brkPODummyId0",
						ParentElement = _tdPO_MoreOptionsItemsCell,
					};
		}
		
		public virtual void InitializePO_MoreOptionsItemsCellPO_SpanHelpTextLabel1Element()
		{
			// Guard for the help span; a second call leaves the existing span and its text
			// unchanged.
			if(_tdPO_MoreOptionsItemsCellSpnPO_SpanHelpTextLabel1 != default(MVCViewSpan))
			{
				return;
			}
			
			// The span uses the HelpText CSS class and gets its text only after construction, on
			// the next line.
			_tdPO_MoreOptionsItemsCellSpnPO_SpanHelpTextLabel1 = new MVCViewSpan(null){
						Controller = this,
						Id = "tdPO_MoreOptionsItemsCell_spnPO_SpanHelpTextLabel1",
						CssClass = "HelpText",
						ParentElement = _tdPO_MoreOptionsItemsCell,
					};
			// The help text is an empty string, so the sentence-values branch below acts only if
			// this wrapper is a format wrapper.
			_tdPO_MoreOptionsItemsCellSpnPO_SpanHelpTextLabel1.Text = new StringValueWrapper(@"");
			if(_tdPO_MoreOptionsItemsCellSpnPO_SpanHelpTextLabel1.Text is StringFormatValueWrapper)
			{
				List<Object> sentencevalues = new List<Object>();
				StringFormatValueWrapper formatValueWrapper = _tdPO_MoreOptionsItemsCellSpnPO_SpanHelpTextLabel1.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> value in formatValueWrapper.Values)
				{
					sentencevalues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty});
				}
				_tdPO_MoreOptionsItemsCellSpnPO_SpanHelpTextLabel1.Attributes["data-sentencevalues"] = sentencevalues.SerializeToHtmlAttribute();
			}
		}
		
		public virtual void InitializePO_MoreOptionsItemsCellProductManagementDummyId1Element()
		{
			if(_tdPO_MoreOptionsItemsCellBrkProductManagementDummyId1 != default(MVCViewBreakline))
			{
				return;
			}
			
			
			// Break placed between the help span and the dashboard link.
			_tdPO_MoreOptionsItemsCellBrkProductManagementDummyId1 = new MVCViewBreakline(null){
						Controller = this,
						Id = "tdPO_MoreOptionsItemsCell_brkProductManagementDummyId1",
						ParentElement = _tdPO_MoreOptionsItemsCell,
					};
		}
		
		public virtual void InitializePODashboardP3GenElement()
		{
			if(_lnkPODashboardP3Gen != default(MVCViewLink))
			{
				return;
			}
			StringValueWrapper textMultilingualStringElement00 = new StringValueWrapper("Product Operations Dashboard");
			
			
			// PODashboardLink is a different CSS class from the MoreOptionsLink used by the other
			// links, so this entry can be styled apart from them.
			_lnkPODashboardP3Gen = new MVCViewLink("Community.Common.AdminDashboard.lnkPODashboardP3Gen"){
						Controller = this,
						Id = "lnkPODashboardP3Gen",
						CssClass = "PODashboardLink",
						ParentElement = _tdPO_MoreOptionsItemsCell,
						HelpText = textMultilingualStringElement00,
						Title = textMultilingualStringElement00,
						Text = textMultilingualStringElement00,
						OpenInNewWindow = 
						  new DelegateValueWrapper<bool>(() => 
							false
						),
					};
			if(_lnkPODashboardP3Gen.Text is StringFormatValueWrapper)
			{
				List<Object> sentencevalues = new List<Object>();
				StringFormatValueWrapper formatValueWrapper = _lnkPODashboardP3Gen.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> value in formatValueWrapper.Values)
				{
					sentencevalues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty});
				}
				_lnkPODashboardP3Gen.Attributes["data-sentencevalues"] = sentencevalues.SerializeToHtmlAttribute();
			}
			// Redirects to AdminPODashboard.Index in AREA_NAME under the Community release,
			// passing the current URL and page name read from base.Model at build time.
			_lnkPODashboardP3Gen.OnClick.Add(
				new MVCViewElementRedirectToActionTrigger(){
						Controller = this,
						AreaName               = AREA_NAME,
						ControllerName = @"AdminPODashboard",
						ActionName = @"Index",
						ReleaseName = @"Community",
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
									new MVCViewArgument() {
										Name  = @"prevCtxUrl",
										Value = base.Model.CurrentUrl,
									},
									
									new MVCViewArgument() {
										Name  = @"prevCtxLbl",
										Value = base.Model.CurrentPageName,
									}
								})
						}
				);
			// Key "AdminPODashboard.Index" matches the trigger target above.
			GetServiceActionConfiguration(new List<String>{"AdminPODashboard.Index"}, _lnkPODashboardP3Gen);
		}
		
		public virtual void InitializePO_MoreOptionsItemsCellPODummyId2Element()
		{
			if(_tdPO_MoreOptionsItemsCellBrkPODummyId2 != default(MVCViewBreakline))
			{
				return;
			}
			
			
			// Final break, closing the product-operations items list.
			_tdPO_MoreOptionsItemsCellBrkPODummyId2 = new MVCViewBreakline(null){
						Controller = this,
						Id = "tdPO_MoreOptionsItemsCell_brkPODummyId2",
						ParentElement = _tdPO_MoreOptionsItemsCell,
					};
		}

		public virtual void InitializeMoreOptionsGlobalTableMoreOptionsElements_Row3Element()
		{
			if(_tblMoreOptionsGlobalTableTrMoreOptionsElements_Row3 != default(MVCViewTableRow))
			{
				return;
			}
			
			
			// The row's parent is _tblMoreOptionsGlobalTable, read now, so the table field must be
			// set before this row is built.
			_tblMoreOptionsGlobalTableTrMoreOptionsElements_Row3 = new MVCViewTableRow(null){
						Controller = this,
						Id = "tblMoreOptionsGlobalTable_trMoreOptionsElements_Row3",
						ParentElement = _tblMoreOptionsGlobalTable,
					};
			// Cells is assigned before any Add call; the constructor's initializer does not set
			// it.
			_tblMoreOptionsGlobalTableTrMoreOptionsElements_Row3.Cells = new MVCViewTableCellCollection();
			// The image cell is initialized and added before the items cell, giving the same
			// image-then-items order as the other rows.
			InitializeSupportTools_MoreOptionsImageCellElement();
			
			_tblMoreOptionsGlobalTableTrMoreOptionsElements_Row3.Cells.Add(_tdSupportTools_MoreOptionsImageCell);
			// The items cell follows the image cell in Cells, so it comes second in the row.
			InitializeSupportTools_MoreOptionsItemsCellElement();
			
			_tblMoreOptionsGlobalTableTrMoreOptionsElements_Row3.Cells.Add(_tdSupportTools_MoreOptionsItemsCell);
		}
	}
}
