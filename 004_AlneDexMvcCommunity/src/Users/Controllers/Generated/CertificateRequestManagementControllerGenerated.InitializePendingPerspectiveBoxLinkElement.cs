/*
 * Lazily builds parts of the certificate-request management view and supplies grid-title text that
 * depends on the current perspective. The parts are three folder links (Pending, Rejected,
 * Revoked), two cells in the form's boxes row and a link-box widget titled Tools. Each
 * Initialize…Element method creates its element only while its backing field is null, so later
 * calls keep the first instance. Each folder link queues an AJAX GET call to the Folder action,
 * carrying the model's perspective, its init action and a folder name, and is then published in
 * ViewData and passed a service-action key. InitializeElements runs base setup, the main form, the
 * advanced-search flag, grid state, extra folders and the after-initialize hook, in that order.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Base;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Common;
	using System.Web.UI.WebControls;
    using AlneDex.Mvc.Community.Users.Models;

    
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Constants;
    
    
	public abstract partial class CertificateRequestManagementControllerGenerated : CommunityManagementControllerBase<CertificateRequestManagementModel>
	{
        /// <summary>
        /// Builds the "Pending" folder link once; a second call finds the field set and does
        /// nothing, so a repeated call neither adds a second click trigger nor rebuilds the
        /// ViewData entry.
        /// </summary>
        public virtual void InitializePendingPerspectiveBoxLinkElement()
        {
            // The null check is the only guard against building the link twice, so clearing the
            // field makes the next call build a new link with a fresh OnClick trigger.
            if (_lnkPendingPerspectiveBoxLink == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same caption.
                StringValueWrapper titleTextValueWrapper = new StringValueWrapper("Pending Certificate Requests");
                _lnkPendingPerspectiveBoxLink = new MVCViewLink("Community.Users.CertificateRequestManagement.lnkPendingPerspectiveBoxLink")
                { Controller = this, Id = "lnkPendingPerspectiveBoxLink", HelpText = titleTextValueWrapper, Title = titleTextValueWrapper, Text = titleTextValueWrapper, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
                //Setting value for sentence with placeholders
                if (_lnkPendingPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                // Each placeholder value becomes an object with an empty key and its value, or an
                // empty string when that value has none, so the list keeps one entry per
                // placeholder in order.
                List<object> placeholderValues = new List<object>();
                    var textWithPlaceholders = _lnkPendingPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    
                        foreach(var value in textWithPlaceholders.Values)
                        {
                            placeholderValues.Add(new {key=string.Empty, value=value.HasValue ? value.Value : string.Empty});
                        }
                        // The list is serialized into the data-sentencevalues attribute, so the
                        // sentence values travel with the rendered link as JSON.
                        _lnkPendingPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(placeholderValues);
                }
				// The trigger built below is appended to the link's existing OnClick collection
				// rather than replacing it.
				MVCViewElementTriggerCollection onClickQueue = _lnkPendingPerspectiveBoxLink.OnClick;
				{
					// This local trigger has the same name as the link's id but is a separate
					// object from the _lnkPendingPerspectiveBoxLink field; it targets the Folder
					// action of the CertificateRequestManagement controller in this controller's
					// area.
					MVCViewElementCallActionTrigger lnkPendingPerspectiveBoxLink=new MVCViewElementCallActionTrigger();
						(lnkPendingPerspectiveBoxLink).AreaName = AREA_NAME;
						(lnkPendingPerspectiveBoxLink).ControllerName = "CertificateRequestManagement";
						(lnkPendingPerspectiveBoxLink).ActionName = "Folder";
						// The call goes through AJAX with BlockForm set, so the form is blocked
						// while the folder request runs instead of the page navigating.
						lnkPendingPerspectiveBoxLink.UseAjax = true;
						(lnkPendingPerspectiveBoxLink).BlockForm = true;
						// Arguments are built now from Model.CurrentPerspective and
						// Model.InitAction, so the link sends the values the model holds when the
						// link is first built, plus the fixed folderName "Pending".
						lnkPendingPerspectiveBoxLink.Method = HttpVerbs.Get;
						 (lnkPendingPerspectiveBoxLink).Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
						new MVCViewArgument(){Name="perspective", Value= new StringValueWrapper(Model.CurrentPerspective.ToString())},
						new MVCViewArgument(){Name="initAction", Value= new StringValueWrapper(Model.InitAction.ToString())},
											new MVCViewArgument() {Name = "folderName", Value = new StringValueWrapper("Pending")},
						});
						// The trigger is added only after all its settings and arguments are
						// assigned, so the queue never holds a half-configured trigger.
						onClickQueue.Add(lnkPendingPerspectiveBoxLink);
				}
					// Views read the link from ViewData under the same string as its Id.
					this.ViewData["lnkPendingPerspectiveBoxLink"] = _lnkPendingPerspectiveBoxLink;
                    // The link is passed with the key
                    // "CertificateRequestManagement.Folder.Pending", the folder action it calls.
                    this.GetServiceActionConfiguration(new List<string> { "CertificateRequestManagement.Folder.Pending" }, _lnkPendingPerspectiveBoxLink);
            }
        }
        
		/// <summary>
		/// Same steps as the Pending link, with the caption "Rejected Certificate Requests",
		/// folderName "Rejected" and the key "CertificateRequestManagement.Folder.Rejected".
		/// </summary>
		public virtual void InitializeRejectedPerspectiveBoxLinkElement()
        {
            if (_lnkRejectedPerspectiveBoxLink == null)
            {
                StringValueWrapper titleTextValueWrapper = new StringValueWrapper("Rejected Certificate Requests");
                _lnkRejectedPerspectiveBoxLink = new MVCViewLink("Community.Users.CertificateRequestManagement.lnkRejectedPerspectiveBoxLink")
                { Controller = this, Id = "lnkRejectedPerspectiveBoxLink", HelpText = titleTextValueWrapper, Title = titleTextValueWrapper, Text = titleTextValueWrapper, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
                //Setting value for sentence with placeholders
                if (_lnkRejectedPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                List<object> placeholderValues = new List<object>();
                    var textWithPlaceholders = _lnkRejectedPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    
                        foreach(var value in textWithPlaceholders.Values)
                        {
                            placeholderValues.Add(new {key=string.Empty, value=value.HasValue ? value.Value : string.Empty});
                        }
                        _lnkRejectedPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(placeholderValues);
                }
				MVCViewElementTriggerCollection onClickQueue = _lnkRejectedPerspectiveBoxLink.OnClick;
				{
					MVCViewElementCallActionTrigger lnkRejectedPerspectiveBoxLink=new MVCViewElementCallActionTrigger();
						(lnkRejectedPerspectiveBoxLink).AreaName = AREA_NAME;
						(lnkRejectedPerspectiveBoxLink).ControllerName = "CertificateRequestManagement";
						(lnkRejectedPerspectiveBoxLink).ActionName = "Folder";
						lnkRejectedPerspectiveBoxLink.UseAjax = true;
						(lnkRejectedPerspectiveBoxLink).BlockForm = true;
						lnkRejectedPerspectiveBoxLink.Method = HttpVerbs.Get;
						 (lnkRejectedPerspectiveBoxLink).Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
						new MVCViewArgument(){Name="perspective", Value= new StringValueWrapper(Model.CurrentPerspective.ToString())},
						new MVCViewArgument(){Name="initAction", Value= new StringValueWrapper(Model.InitAction.ToString())},
											new MVCViewArgument() {Name = "folderName", Value = new StringValueWrapper("Rejected")},
						});
						onClickQueue.Add(lnkRejectedPerspectiveBoxLink);
				}
					this.ViewData["lnkRejectedPerspectiveBoxLink"] = _lnkRejectedPerspectiveBoxLink;
                    this.GetServiceActionConfiguration(new List<string> { "CertificateRequestManagement.Folder.Rejected" }, _lnkRejectedPerspectiveBoxLink);
            }
        }
        
		/// <summary>
		/// Same steps as the Pending link, with the caption "Revoked Certificate Requests",
		/// folderName "Revoked" and the key "CertificateRequestManagement.Folder.Revoked".
		/// </summary>
		public virtual void InitializeRevokedPerspectiveBoxLinkElement()
        {
            if (_lnkRevokedPerspectiveBoxLink == null)
            {
                StringValueWrapper titleTextValueWrapper = new StringValueWrapper("Revoked Certificate Requests");
                _lnkRevokedPerspectiveBoxLink = new MVCViewLink("Community.Users.CertificateRequestManagement.lnkRevokedPerspectiveBoxLink")
                { Controller = this, Id = "lnkRevokedPerspectiveBoxLink", HelpText = titleTextValueWrapper, Title = titleTextValueWrapper, Text = titleTextValueWrapper, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
                //Setting value for sentence with placeholders
                if (_lnkRevokedPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                List<object> placeholderValues = new List<object>();
                    var textWithPlaceholders = _lnkRevokedPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    
                        foreach(var value in textWithPlaceholders.Values)
                        {
                            placeholderValues.Add(new {key=string.Empty, value=value.HasValue ? value.Value : string.Empty});
                        }
                        _lnkRevokedPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(placeholderValues);
                }
				MVCViewElementTriggerCollection onClickQueue = _lnkRevokedPerspectiveBoxLink.OnClick;
				{
					MVCViewElementCallActionTrigger lnkRevokedPerspectiveBoxLink=new MVCViewElementCallActionTrigger();
						(lnkRevokedPerspectiveBoxLink).AreaName = AREA_NAME;
						(lnkRevokedPerspectiveBoxLink).ControllerName = "CertificateRequestManagement";
						(lnkRevokedPerspectiveBoxLink).ActionName = "Folder";
						lnkRevokedPerspectiveBoxLink.UseAjax = true;
						(lnkRevokedPerspectiveBoxLink).BlockForm = true;
						lnkRevokedPerspectiveBoxLink.Method = HttpVerbs.Get;
						 (lnkRevokedPerspectiveBoxLink).Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
						new MVCViewArgument(){Name="perspective", Value= new StringValueWrapper(Model.CurrentPerspective.ToString())},
						new MVCViewArgument(){Name="initAction", Value= new StringValueWrapper(Model.InitAction.ToString())},
											new MVCViewArgument() {Name = "folderName", Value = new StringValueWrapper("Revoked")},
						});
						onClickQueue.Add(lnkRevokedPerspectiveBoxLink);
				}
					this.ViewData["lnkRevokedPerspectiveBoxLink"] = _lnkRevokedPerspectiveBoxLink;
                    this.GetServiceActionConfiguration(new List<string> { "CertificateRequestManagement.Folder.Revoked" }, _lnkRevokedPerspectiveBoxLink);
            }
        }
        
		/// <summary>
		/// Creates a separator cell that is 2% wide and has no child elements.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
        	if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2==null)
        	{
        		// ParentElement takes whatever the boxes-row field holds at this moment, so if the
        		// row has not been built yet the cell gets a null parent.
        		_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2=new MVCViewTableCell{ Controller=this, Id="tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2", Width=new Unit("2%"), ParentElement= _tblMainTableTrRowBottomTdCell1TblFormTrBoxes };
			}
        }
        
		/// <summary>
		/// Creates the 32% wide tools cell and places the Tools widget inside it.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
        	if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell==null)
        	{
        		// The cell field must be assigned before the widget is built, because the widget
        		// reads this field as its ParentElement.
        		_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell=new MVCViewTableCell{ Controller=this, Id="tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell", Width=new Unit("32%"), ParentElement= _tblMainTableTrRowBottomTdCell1TblFormTrBoxes };
        		// A new child collection is created here, so the widget added below is its only
        		// child.
        		_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements=new MVCViewElementCollection<MVCViewElement>();
        		// The widget is initialized before it is added; without this call the Add below
        		// would insert a null entry whenever the widget field had not been set elsewhere.
        		InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
        		(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements).Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
        	}
        }
        
		/// <summary>
		/// Builds the link-box widget that sits inside the tools cell.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
        	if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools==null)
        	{
        		// An empty wrapper is given to both HelpText and Title.
        		StringValueWrapper stringWrapper=new StringValueWrapper("");
        		_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools=new MVCViewLinkBoxWidget("Community.Users.CertificateRequestManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools"){ Controller=this, Id="tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools", ParentElement= _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell, HelpText=stringWrapper, Title=stringWrapper };
        		// Only Title is then replaced with "Tools", so HelpText keeps the empty wrapper.
        		_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title= new StringValueWrapper("Tools");
        	}
        }
        		
		/// <summary>
		/// Entry point that builds the view's elements; each later step relies on the earlier ones
		/// having run.
		/// </summary>
		public override void InitializeElements()
        {
            // Base initialization runs first, before any element of this controller is built.
            base.InitializeElements();
            
            // The main form is built before the search widget field is read below.
            InitializeMainFormElement();
                        
			// The flag is applied only when the model carries a value, for example true or false;
			// when it is null the widget keeps its existing ShowAdvancedSearch setting.
			if(Model.DisplayAdvancedParams.Value != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			}
			// Grid state, extra folders and the after-initialize hook run only after the elements
			// and the search flag are in place.
			SetGridState();
			this.AddExtraFolders();
            this.OnAfterInitializeElements();
		}
		
		/// <summary>
		/// Returns the upper-case grid title for the current perspective, but only for the key
		/// "GridTitle"; any other key, or a perspective missing from the switch, returns null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// Stays null unless a case below both matches the perspective and gets the key
			// "GridTitle".
			IValueWrapper<string> result = null;
			switch(Model.CurrentPerspective)
			{
			case CertificateRequestManagementPerspectiveEnum.LastModified:
			if(key == "GridTitle") 
			    {
					result = new StringValueWrapper("LAST MODIFIED CERTIFICATE REQUESTS");
					// The element is optional: with null, only the text is returned and no
					// sentence code is set.
					if(element != null)
					{
						// Example: with perspective LastModified and key "GridTitle" the result is
						// "LAST MODIFIED CERTIFICATE REQUESTS", and the element gets the sentence
						// code ending in "LastModified_GridTitle"; every other case follows the
						// same pattern.
						element.SetSentenceCode("Community.Users.CertificateRequestManagement.LastModified_GridTitle");
					}
					
					
	        	}
			break;
			case CertificateRequestManagementPerspectiveEnum.All:
			if(key == "GridTitle") 
			    {
					result = new StringValueWrapper("ALL CERTIFICATE REQUESTS");
					if(element != null)
					{
						element.SetSentenceCode("Community.Users.CertificateRequestManagement.All_GridTitle");
					}
					
					
	        	}
			break;
			case CertificateRequestManagementPerspectiveEnum.Accepted:
			if(key == "GridTitle") 
			    {
					result = new StringValueWrapper("ACCEPTED CERTIFICATE REQUESTS");
					if(element != null)
					{
						element.SetSentenceCode("Community.Users.CertificateRequestManagement.Accepted_GridTitle");
					}
					
					
	        	}
			break;
			case CertificateRequestManagementPerspectiveEnum.Downloaded:
			if(key == "GridTitle") 
			    {
					result = new StringValueWrapper("DOWNLOADED CERTIFICATE REQUESTS");
					if(element != null)
					{
						element.SetSentenceCode("Community.Users.CertificateRequestManagement.Downloaded_GridTitle");
					}
					
					
	        	}
			break;
			case CertificateRequestManagementPerspectiveEnum.Pending:
			if(key == "GridTitle") 
			    {
					result = new StringValueWrapper("PENDING CERTIFICATE REQUESTS");
					if(element != null)
					{
						element.SetSentenceCode("Community.Users.CertificateRequestManagement.Pending_GridTitle");
					}
					
					
	        	}
			break;
			case CertificateRequestManagementPerspectiveEnum.Rejected:
			if(key == "GridTitle") 
			    {
					result = new StringValueWrapper("REJECTED CERTIFICATE REQUESTS");
					if(element != null)
					{
						element.SetSentenceCode("Community.Users.CertificateRequestManagement.Rejected_GridTitle");
					}
					
					
	        	}
			break;
			case CertificateRequestManagementPerspectiveEnum.Revoked:
			if(key == "GridTitle") 
			    {
					result = new StringValueWrapper("REVOKED CERTIFICATE REQUESTS");
					if(element != null)
					{
						element.SetSentenceCode("Community.Users.CertificateRequestManagement.Revoked_GridTitle");
					}
					
					
	        	}
			break;
			}
			return result;
		}
		
		/// <summary>
		/// Help text for grid placeholders: every listed perspective gives an empty-string wrapper
		/// for "GridTitle", so callers can tell a known key (empty value) from an unknown key or
		/// perspective (null).
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
    	{
    		// Null unless a case matches the perspective and the key is "GridTitle".
    		IValueWrapper<string> result = null;
    		switch (Model.CurrentPerspective)
    		{
			case CertificateRequestManagementPerspectiveEnum.LastModified:
    		if(key == "GridTitle")
    		    {
    				result = new StringValueWrapper("");
				}
				break;
			case CertificateRequestManagementPerspectiveEnum.All:
    		if(key == "GridTitle")
    		    {
    				result = new StringValueWrapper("");
				}
				break;
			case CertificateRequestManagementPerspectiveEnum.Accepted:
    		if(key == "GridTitle")
    		    {
    				result = new StringValueWrapper("");
				}
				break;
			case CertificateRequestManagementPerspectiveEnum.Downloaded:
    		if(key == "GridTitle")
    		    {
    				result = new StringValueWrapper("");
				}
				break;
			case CertificateRequestManagementPerspectiveEnum.Pending:
    		if(key == "GridTitle")
    		    {
    				result = new StringValueWrapper("");
				}
				break;
			case CertificateRequestManagementPerspectiveEnum.Rejected:
    		if(key == "GridTitle")
    		    {
    				result = new StringValueWrapper("");
				}
				break;
			case CertificateRequestManagementPerspectiveEnum.Revoked:
    		if(key == "GridTitle")
    		    {
    				result = new StringValueWrapper("");
				}
				break;
			}
			return result;
		}
		
		/// <summary>
		/// Tooltip for grid placeholders, following the same rule as the help text: an empty-string
		/// wrapper for "GridTitle" in each listed perspective, and null for any other key or
		/// perspective.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
    	{
    		// Null unless a case matches the perspective and the key is "GridTitle".
    		IValueWrapper<string> result = null;
    		switch (Model.CurrentPerspective)
    		{
			case CertificateRequestManagementPerspectiveEnum.LastModified:
    		if(key == "GridTitle")
    		    {
    				result = new StringValueWrapper("");
				}
				break;
			case CertificateRequestManagementPerspectiveEnum.All:
    		if(key == "GridTitle")
    		    {
    				result = new StringValueWrapper("");
				}
				break;
			case CertificateRequestManagementPerspectiveEnum.Accepted:
    		if(key == "GridTitle")
    		    {
    				result = new StringValueWrapper("");
				}
				break;
			case CertificateRequestManagementPerspectiveEnum.Downloaded:
    		if(key == "GridTitle")
    		    {
    				result = new StringValueWrapper("");
				}
				break;
			case CertificateRequestManagementPerspectiveEnum.Pending:
    		if(key == "GridTitle")
    		    {
    				result = new StringValueWrapper("");
				}
				break;
			case CertificateRequestManagementPerspectiveEnum.Rejected:
    		if(key == "GridTitle")
    		    {
    				result = new StringValueWrapper("");
				}
				break;
			case CertificateRequestManagementPerspectiveEnum.Revoked:
    		if(key == "GridTitle")
    		    {
    				result = new StringValueWrapper("");
				}
				break;
			}
			return result;
		}
	}
}
