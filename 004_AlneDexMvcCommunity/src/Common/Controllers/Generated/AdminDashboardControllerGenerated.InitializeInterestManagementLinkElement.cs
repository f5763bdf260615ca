/*
 * Builds part of the admin dashboard's view tree on first use: links, a label, line breaks, an
 * image and table cells, each stored in a controller field and created only while that field is
 * still null. Each element points to its container through ParentElement and is added to that
 * container's ChildElements. A container method creates the cell first and then calls each child
 * initializer in turn, so every child finds its parent already set. Each link gets a redirect
 * trigger that passes the current page's URL and name to the target action, and is then handed
 * with its action key to GetServiceActionConfiguration.
 */
namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
    #region Imports

    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.CommonBusiness.Services.Contracts.Common;
    using AlneDex.Mvc.Community.Common.Models;
    using AlneDex.Services.Community.Contracts.Common;
    using Fenlalio.CommonLibrary.Common.Entities;
    using Fenlalio.CommonLibrary.Common.Managers;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bindings;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Managers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    #endregion

    public abstract partial class AdminDashboardControllerGenerated : CommunityControllerBase<AdminDashboardModel>
    {

        /// <summary>
        /// Creates the Interests Management link under the marketplace items cell.
        /// _tdMarketplace_MoreOptionsItemsCell must be initialized before this runs; otherwise
        /// ParentElement is stored as null.
        /// </summary>
        public virtual void InitializeInterestManagementLinkElement()
        {
            // The null guard makes repeated calls do nothing, so the link, its attribute and its
            // OnClick trigger are built and configured only once.
            if (this._lnkInterestManagementLink == null)
            {
            	// A single wrapper instance backs HelpText, Title and Text, so all three show the
            	// same string.
            	StringValueWrapper textWrapper = new StringValueWrapper(@"Interests Management");
            
                this._lnkInterestManagementLink = new MVCViewLink("Community.Common.AdminDashboard.lnkInterestManagementLink"){
                	Controller = this,
                	Id = "lnkInterestManagementLink",
                	CssClass = "MoreOptionsLink",
                	ParentElement = this._tdMarketplace_MoreOptionsItemsCell,
                	HelpText = textWrapper,
                	Title = textWrapper,
                	Text = textWrapper,
                	
                	OpenInNewWindow = new DelegateValueWrapper<bool>(this.InitializeInterestManagementLinkElementAssociationOpenInNewWindowDelegate)
                };
                
                // The branch runs only when Text holds a StringFormatValueWrapper; with the plain
                // StringValueWrapper assigned above, the test fails and no data-sentencevalues
                // attribute is written.
                if (this._lnkInterestManagementLink.Text is StringFormatValueWrapper)
                {
                    List<object> lnkInterestManagementLinkTextParameters = new List<object>();
                    StringFormatValueWrapper lnkInterestManagementLinkTextWrapper = this._lnkInterestManagementLink.Text as StringFormatValueWrapper;
                    // Each format value becomes a pair with an empty key k and value v; a wrapper
                    // with no value gives an empty v. For example, values "A" and one without a
                    // value give [{k:"",v:"A"},{k:"",v:""}].
                    foreach(IValueWrapper<string> textParam in lnkInterestManagementLinkTextWrapper.Values)
                    {
                         lnkInterestManagementLinkTextParameters.Add(
                             new {
                                 k = string.Empty,
                                 v = (textParam.HasValue ? textParam.Value : string.Empty)
                             }
                         );
                    }
                    // JsonHelper.SerializeToHtmlAttribute turns the pairs into text for a
                    // data-sentencevalues HTML attribute.
                    this._lnkInterestManagementLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkInterestManagementLinkTextParameters);
                }
                
                // Clicking the link redirects to the Index action of InterestManagement in the
                // Companies area with release name Marketplace.
                this._lnkInterestManagementLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger(){
                	Controller = this,
                	AreaName="Companies",
                	ControllerName="InterestManagement",
                	ActionName="Index",
                	ReleaseName="Marketplace",
                	Arguments  = new MVCViewArgumentCollection(new [] {
                                new MVCViewArgument(){
                                    // prevCtxUrl and prevCtxLbl take the Model's current URL and
                                    // page name when the link is built. This dereferences Model,
                                    // so Model must be set before initialization or a
                                    // NullReferenceException is thrown.
                                    Name = @"prevCtxUrl",
                                    Value = this.Model.CurrentUrl
                                },
                                new MVCViewArgument(){
                                    Name = @"prevCtxLbl",
                                    Value = this.Model.CurrentPageName
                                }
                        })
                });
                
                // The action key "InterestManagement.Index" is made of the same ControllerName and
                // ActionName as the redirect trigger above and is passed together with the link it
                // applies to.
                this.GetServiceActionConfiguration(
                    new [] { @"InterestManagement.Index" }, 
                    this._lnkInterestManagementLink
                );
            
            }
        }
        /// <summary>
        /// Handler method for association Open In New Window calculation
        /// </summary>
        /// <returns>True if open in new window, otherwise false</returns>
        private bool InitializeInterestManagementLinkElementAssociationOpenInNewWindowDelegate() {
            // OpenInNewWindow reads its value through this delegate, which is fixed at false, so
            // the link opens in the same window.
            return false;
        }
    
    
        /// <summary>
        /// Adds a line break to the marketplace items cell. It only sets its parent; the cell's own
        /// initializer decides where the break goes in its ChildElements.
        /// </summary>
        public virtual void InitializeMarketplace_MoreOptionsItemsCellMarketplaceDummyId10Element()
        {
            if (this._tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId10 == null)
            {
                this._tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId10 = new MVCViewBreakline(null){
                	Controller = this,
                	Id = "tdMarketplace_MoreOptionsItemsCell_brkMarketplaceDummyId10",
                	ParentElement = this._tdMarketplace_MoreOptionsItemsCell
                };
            }
        }
    
    
        /// <summary>
        /// Builds the Public Holidays Management link the same way as the interests link. It needs
        /// _tdMarketplace_MoreOptionsItemsCell to be initialized first so that ParentElement is not
        /// null.
        /// </summary>
        public virtual void InitializeHolidayManagementLinkElement()
        {
            if (this._lnkHolidayManagementLink == null)
            {
            	StringValueWrapper textWrapper = new StringValueWrapper(@"Public Holidays Management");
            
                this._lnkHolidayManagementLink = new MVCViewLink("Community.Common.AdminDashboard.lnkHolidayManagementLink"){
                	Controller = this,
                	Id = "lnkHolidayManagementLink",
                	CssClass = "MoreOptionsLink",
                	ParentElement = this._tdMarketplace_MoreOptionsItemsCell,
                	HelpText = textWrapper,
                	Title = textWrapper,
                	Text = textWrapper,
                	
                	OpenInNewWindow = new DelegateValueWrapper<bool>(this.InitializeHolidayManagementLinkElementAssociationOpenInNewWindowDelegate)
                };
                
                // This test reads the Text just assigned, which is a plain StringValueWrapper, so
                // the attribute branch below runs only if that wrapper is a
                // StringFormatValueWrapper.
                if (this._lnkHolidayManagementLink.Text is StringFormatValueWrapper)
                {
                    List<object> lnkHolidayManagementLinkTextParameters = new List<object>();
                    StringFormatValueWrapper lnkHolidayManagementLinkTextWrapper = this._lnkHolidayManagementLink.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> textParam in lnkHolidayManagementLinkTextWrapper.Values)
                    {
                         lnkHolidayManagementLinkTextParameters.Add(
                             new {
                                 k = string.Empty,
                                 v = (textParam.HasValue ? textParam.Value : string.Empty)
                             }
                         );
                    }
                    this._lnkHolidayManagementLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkHolidayManagementLinkTextParameters);
                }
                
                // Compared with the interests link, only the target changes: area Tendering,
                // controller HolidayManagement and release name Community. The same
                // previous-context arguments are sent.
                this._lnkHolidayManagementLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger(){
                	Controller = this,
                	AreaName="Tendering",
                	ControllerName="HolidayManagement",
                	ActionName="Index",
                	ReleaseName="Community",
                	Arguments  = new MVCViewArgumentCollection(new [] {
                                new MVCViewArgument(){
                                    // These values are read from Model when the trigger is created
                                    // and are not read again on later calls, because of the null
                                    // guard.
                                    Name = @"prevCtxUrl",
                                    Value = this.Model.CurrentUrl
                                },
                                new MVCViewArgument(){
                                    Name = @"prevCtxLbl",
                                    Value = this.Model.CurrentPageName
                                }
                        })
                });
                
                // The key "HolidayManagement.Index" matches the trigger's controller and action.
                this.GetServiceActionConfiguration(
                    new [] { @"HolidayManagement.Index" }, 
                    this._lnkHolidayManagementLink
                );
            
            }
        }
        /// <summary>
        /// Handler method for association Open In New Window calculation
        /// </summary>
        /// <returns>True if open in new window, otherwise false</returns>
        private bool InitializeHolidayManagementLinkElementAssociationOpenInNewWindowDelegate() {
            // Returning false makes the holiday link open in the same window.
            return false;
        }
    
    
        /// <summary>
        /// Creates the image cell in the first row of the more-options table and fills it with its
        /// single image.
        /// </summary>
        public virtual void InitializeProductManagement_MoreOptionsImageCellElement()
        {
            if (this._tdProductManagement_MoreOptionsImageCell == null)
            {
                this._tdProductManagement_MoreOptionsImageCell = new MVCViewTableCell(null){
                	Controller = this,
                	Id = "tdProductManagement_MoreOptionsImageCell",
                	CssClass = "MoreOptionsImageCell",
                	ParentElement = this._tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1,
                	ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The cell is assigned before this call, so the image's ParentElement gets the new
                // cell and not null. Reversing these two steps would leave the image without a
                // parent.
                this.InitializeProductManagement_ImageOfImageCellElement();
                // Adding the image only inside the null guard means a second call cannot add it to
                // ChildElements twice.
                this._tdProductManagement_MoreOptionsImageCell.ChildElements.Add(this._imgProductManagement_ImageOfImageCell);
            }
        }
    
    
        /// <summary>
        /// Builds the cell's image. If it is called before
        /// InitializeProductManagement_MoreOptionsImageCellElement, the image keeps a null parent,
        /// and the guard stops it from being rebuilt later.
        /// </summary>
        public virtual void InitializeProductManagement_ImageOfImageCellElement()
        {
            if (this._imgProductManagement_ImageOfImageCell == null)
            {
                this._imgProductManagement_ImageOfImageCell = new MVCViewImage(null){
                	Controller = this,
                	Id = "imgProductManagement_ImageOfImageCell",
                	CssClass = "MoreOptionsImage",
                	ParentElement = this._tdProductManagement_MoreOptionsImageCell,
                	Source = new StringValueWrapper(this.GenerateContentUrl("Images\\AdminDashboard\\035.png"))
                };
            }
        }
    
    
        /// <summary>
        /// Builds the product management items cell and fills it in display order: a heading label,
        /// a help-text span and a series of links, with a line-break element between each pair of
        /// neighbours.
        /// </summary>
        public virtual void InitializeProductManagement_MoreOptionsItemsCellElement()
        {
            if (this._tdProductManagement_MoreOptionsItemsCell == null)
            {
                // ChildElements starts as an empty collection, so every Add below goes into a list
                // owned only by this cell.
                this._tdProductManagement_MoreOptionsItemsCell = new MVCViewTableCell(null){
                	Controller = this,
                	Id = "tdProductManagement_MoreOptionsItemsCell",
                	CssClass = "MoreOptionsItemsCell",
                	ParentElement = this._tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1,
                	ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Each child initializer is called just before its field is added. If a field had
                // already been built elsewhere, its guard skips it and the existing instance is
                // added.
                this.InitializeProductManagementGenElement();
                this._tdProductManagement_MoreOptionsItemsCell.ChildElements.Add(this._lblProductManagementGen);
                // The order of these Add calls is the order of ChildElements, so moving a pair of
                // lines moves that item in the cell.
                this.InitializeProductManagement_MoreOptionsItemsCellMarketplaceDummyId0Element();
                this._tdProductManagement_MoreOptionsItemsCell.ChildElements.Add(this._tdProductManagement_MoreOptionsItemsCellBrkMarketplaceDummyId0);
                this.InitializeProductManagement_MoreOptionsItemsCellMarketplace_SpanHelpTextLabel1Element();
                this._tdProductManagement_MoreOptionsItemsCell.ChildElements.Add(this._tdProductManagement_MoreOptionsItemsCellSpnMarketplace_SpanHelpTextLabel1);
                this.InitializeProductManagement_MoreOptionsItemsCellProductManagementDummyId1Element();
                this._tdProductManagement_MoreOptionsItemsCell.ChildElements.Add(this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId1);
                this.InitializeAdCampaignLinkP3GenElement();
                this._tdProductManagement_MoreOptionsItemsCell.ChildElements.Add(this._lnkAdCampaignLinkP3Gen);
                this.InitializeProductManagement_MoreOptionsItemsCellProductManagementDummyId2Element();
                this._tdProductManagement_MoreOptionsItemsCell.ChildElements.Add(this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId2);
                this.InitializeAdZoneManagementLinkP3GenElement();
                this._tdProductManagement_MoreOptionsItemsCell.ChildElements.Add(this._lnkAdZoneManagementLinkP3Gen);
                this.InitializeProductManagement_MoreOptionsItemsCellProductManagementDummyId3Element();
                this._tdProductManagement_MoreOptionsItemsCell.ChildElements.Add(this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId3);
                this.InitializeAdTypeManagementLinkP3GenElement();
                this._tdProductManagement_MoreOptionsItemsCell.ChildElements.Add(this._lnkAdTypeManagementLinkP3Gen);
                this.InitializeProductManagement_MoreOptionsItemsCellProductManagementDummyId4Element();
                this._tdProductManagement_MoreOptionsItemsCell.ChildElements.Add(this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId4);
                this.InitializeSkinManagementLinkP3GenElement();
                this._tdProductManagement_MoreOptionsItemsCell.ChildElements.Add(this._lnkSkinManagementLinkP3Gen);
                this.InitializeProductManagement_MoreOptionsItemsCellProductManagementDummyId6Element();
                this._tdProductManagement_MoreOptionsItemsCell.ChildElements.Add(this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId6);
                this.InitializeHelpManagerLinkP3GenElement();
                this._tdProductManagement_MoreOptionsItemsCell.ChildElements.Add(this._lnkHelpManagerLinkP3Gen);
                this.InitializeProductManagement_MoreOptionsItemsCellProductManagementDummyId7Element();
                this._tdProductManagement_MoreOptionsItemsCell.ChildElements.Add(this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId7);
                this.InitializeWikiManagerBuyerLinkElement();
                this._tdProductManagement_MoreOptionsItemsCell.ChildElements.Add(this._lnkWikiManagerBuyerLink);
                this.InitializeProductManagement_MoreOptionsItemsCellProductManagementDummyId8Element();
                this._tdProductManagement_MoreOptionsItemsCell.ChildElements.Add(this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId8);
                this.InitializeWikiManagerSupplierLinkElement();
                this._tdProductManagement_MoreOptionsItemsCell.ChildElements.Add(this._lnkWikiManagerSupplierLink);
                this.InitializeProductManagement_MoreOptionsItemsCellProductManagementDummyId9Element();
                this._tdProductManagement_MoreOptionsItemsCell.ChildElements.Add(this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId9);
                this.InitializeWikiManagerPublicLinkElement();
                this._tdProductManagement_MoreOptionsItemsCell.ChildElements.Add(this._lnkWikiManagerPublicLink);
                this.InitializeProductManagement_MoreOptionsItemsCellProductManagementDummyId10Element();
                this._tdProductManagement_MoreOptionsItemsCell.ChildElements.Add(this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId10);
                this.InitializeVideoTutorialsLinkP3GenElement();
                this._tdProductManagement_MoreOptionsItemsCell.ChildElements.Add(this._lnkVideoTutorialsLinkP3Gen);
                this.InitializeProductManagement_MoreOptionsItemsCellProductManagementDummyId11Element();
                this._tdProductManagement_MoreOptionsItemsCell.ChildElements.Add(this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId11);
                this.InitializeSmartyTipsLinkP3GenElement();
                this._tdProductManagement_MoreOptionsItemsCell.ChildElements.Add(this._lnkSmartyTipsLinkP3Gen);
                this.InitializeProductManagement_MoreOptionsItemsCellProductManagementDummyId12Element();
                this._tdProductManagement_MoreOptionsItemsCell.ChildElements.Add(this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId12);
                // The opportunities widget link is the last child and has no line break after it.
                this.InitializeOpportunitiesWidgetP3GenElement();
                this._tdProductManagement_MoreOptionsItemsCell.ChildElements.Add(this._lnkOpportunitiesWidgetP3Gen);
            }
        }
    
    
        /// <summary>
        /// Creates the Product Management heading label. Unlike the links, it has no OnClick
        /// trigger, no OpenInNewWindow value and no service action configuration.
        /// </summary>
        public virtual void InitializeProductManagementGenElement()
        {
            if (this._lblProductManagementGen == null)
            {
            	StringValueWrapper textWrapper = new StringValueWrapper(@"Product Management");
            
                // The parent is _tdProductManagement_MoreOptionsItemsCell, which the items-cell
                // initializer assigns before calling this method.
                this._lblProductManagementGen = new MVCViewLabel("Community.Common.AdminDashboard.lblProductManagementGen"){
                	Controller = this,
                	Id = "lblProductManagementGen",
                	CssClass = "MoreOptionsLabel",
                	ParentElement = this._tdProductManagement_MoreOptionsItemsCell,
                	HelpText = textWrapper,
                	Title = textWrapper,
                	Text = textWrapper
                };
                
                if (this._lblProductManagementGen.Text is StringFormatValueWrapper)
                {
                    List<object> lblProductManagementGenTextParameters = new List<object>();
                    StringFormatValueWrapper lblProductManagementGenTextWrapper = this._lblProductManagementGen.Text as StringFormatValueWrapper;
                    // Each format value becomes an entry with an empty k and the value, or an
                    // empty string when the value is missing, the same as for the links.
                    foreach(IValueWrapper<string> textParam in lblProductManagementGenTextWrapper.Values)
                    {
                         lblProductManagementGenTextParameters.Add(
                             new {
                                 k = string.Empty,
                                 v = (textParam.HasValue ? textParam.Value : string.Empty)
                             }
                         );
                    }
                    this._lblProductManagementGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblProductManagementGenTextParameters);
                }
            
            }
        }
    
    
        /// <summary>
        /// Creates the line break that follows the help-text span among the product management
        /// items. The items cell must already exist so that ParentElement is set.
        /// </summary>
        public virtual void InitializeProductManagement_MoreOptionsItemsCellMarketplaceDummyId0Element()
        {
            if (this._tdProductManagement_MoreOptionsItemsCellBrkMarketplaceDummyId0 == null)
            {
                this._tdProductManagement_MoreOptionsItemsCellBrkMarketplaceDummyId0 = new MVCViewBreakline(null){
                	Controller = this,
                	Id = "tdProductManagement_MoreOptionsItemsCell_brkMarketplaceDummyId0",
                	ParentElement = this._tdProductManagement_MoreOptionsItemsCell
                };
            }
        }
    }
}
