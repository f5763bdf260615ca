/*
 * Builds the product management more-options links and line breaks on the admin dashboard, plus
 * the second row of the more-options table, each on first request. Every Initialize method checks
 * its backing field for null and creates the element only once, so later calls keep the first
 * instance and any changes made to it. Links and breaks take
 * _tdProductManagement_MoreOptionsItemsCell as their parent, so that cell should be set before
 * they are built. The three wiki links get their Href from overridable URL methods that return
 * null here. The other three links redirect to an action and pass along the current page's URL and
 * name.
 */
namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
	using System;
	using System.Collections.Generic;

	using Fenlalio.CommonLibrary.Attributes;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Workflow;

    using AlneDex.Mvc.Community.Common;
    using AlneDex.Mvc.Community.Common.Models;

    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.ReferenceData.Mvc.Client;


    public abstract partial class AdminDashboardControllerGenerated : CommunityControllerBase<AdminDashboardModel>
    {
        /// <summary>
        /// Creates the buyer wiki link and hangs it under the product management items cell; a
        /// second call finds the field already set and changes nothing.
        /// </summary>
        public virtual void InitializeWikiManagerBuyerLinkElement()
        {
			if (this._lnkWikiManagerBuyerLink == null)
            {
			// One wrapper instance is shared by HelpText, Title and Text, so all three always show
			// the same label.
			var _wkrLnkWikiManagerBuyerLink_Text = new StringValueWrapper("Wiki Manager (Buyer)");
			// The constructor argument is a dotted name ending in the link's Id, separate from the
			// Id written into the page.
			this._lnkWikiManagerBuyerLink = new MVCViewLink( "Community.Common.AdminDashboard.lnkWikiManagerBuyerLink")
			{
				Controller = this,
				Id="lnkWikiManagerBuyerLink",
				CssClass="MoreOptionsLink",
				ParentElement=this._tdProductManagement_MoreOptionsItemsCell,
				HelpText=_wkrLnkWikiManagerBuyerLink_Text,
				Title=_wkrLnkWikiManagerBuyerLink_Text,
				Text=_wkrLnkWikiManagerBuyerLink_Text,
				OpenInNewWindow=new DelegateValueWrapper<bool>(()=>true)
			};

			// The block runs only when Text is a StringFormatValueWrapper; only that wrapper type
			// is read for Values here.
			if (this._lnkWikiManagerBuyerLink.Text is StringFormatValueWrapper)
			{
				// Collects one anonymous entry per format value, in the order Values yields them.
				var _wkrLnkWikiManagerBuyerLink_Text_sentence =  new List<object>();
				var textwrapper = this._lnkWikiManagerBuyerLink.Text as StringFormatValueWrapper;
				foreach (var value in textwrapper.Values)
				{
					// Each entry gets an empty name and the value's Value, or an empty string when
					// HasValue is false; for values "3" and an unset one, the list holds {name "",
					// value "3"} and {name "", value ""}.
					_wkrLnkWikiManagerBuyerLink_Text_sentence.Add(new
					{
						name = string.Empty,
						value = (value.HasValue) ? value.Value : string.Empty
					});
				}
				// The collected entries are serialized through JsonHelper into the
				// data-sentencevalues attribute of the link.
				this._lnkWikiManagerBuyerLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(_wkrLnkWikiManagerBuyerLink_Text_sentence);
			}

			// The lambda defers the call: GetWikiManagerBuyerURL is not run while the link is
			// built, so an override's result is produced whenever the wrapper is evaluated.
			this._lnkWikiManagerBuyerLink.Href = new DelegateValueWrapper<string>(()=> GetWikiManagerBuyerURL());
            }
        }

        /// <summary>
        /// Returns null; a subclass can override it to give the buyer wiki link its target.
        /// </summary>
        protected virtual string GetWikiManagerBuyerURL()
		{
			return default(string);
		}

        /// <summary>
        /// Creates the break that follows the buyer wiki link, once, under the same items cell as
        /// the links.
        /// </summary>
        public virtual void InitializeProductManagement_MoreOptionsItemsCellProductManagementDummyId8Element()
        {
			if (this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId8 == null)
            {
			this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId8 = new MVCViewBreakline()
			{
				Controller = this,
				Id="tdProductManagement_MoreOptionsItemsCell_brkProductManagementDummyId8",
				ParentElement=this._tdProductManagement_MoreOptionsItemsCell
			};

            }
        }

        /// <summary>
        /// Same steps as the buyer link, with the supplier label and URL method; this link also
        /// opens in a new window.
        /// </summary>
        public virtual void InitializeWikiManagerSupplierLinkElement()
        {
			if (this._lnkWikiManagerSupplierLink == null)
            {
			// The shared wrapper keeps HelpText, Title and Text identical.
			var _wkrLnkWikiManagerSupplierLink_Text = new StringValueWrapper("Wiki Manager (Supplier)");
			this._lnkWikiManagerSupplierLink = new MVCViewLink( "Community.Common.AdminDashboard.lnkWikiManagerSupplierLink")
			{
				Controller = this,
				Id="lnkWikiManagerSupplierLink",
				CssClass="MoreOptionsLink",
				ParentElement=this._tdProductManagement_MoreOptionsItemsCell,
				HelpText=_wkrLnkWikiManagerSupplierLink_Text,
				Title=_wkrLnkWikiManagerSupplierLink_Text,
				Text=_wkrLnkWikiManagerSupplierLink_Text,
				OpenInNewWindow=new DelegateValueWrapper<bool>(()=>true)
			};

			// Runs only for a format wrapper, as for the buyer link.
			if (this._lnkWikiManagerSupplierLink.Text is StringFormatValueWrapper)
			{
				var _wkrLnkWikiManagerSupplierLink_Text_sentence =  new List<object>();
				var textwrapper = this._lnkWikiManagerSupplierLink.Text as StringFormatValueWrapper;
				foreach (var value in textwrapper.Values)
				{
					// Unset values become empty strings, so every entry has a value.
					_wkrLnkWikiManagerSupplierLink_Text_sentence.Add(new
					{
						name = string.Empty,
						value = (value.HasValue) ? value.Value : string.Empty
					});
				}
				this._lnkWikiManagerSupplierLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(_wkrLnkWikiManagerSupplierLink_Text_sentence);
			}

			// Deferred call to GetWikiManagerSupplierURL, evaluated through the wrapper rather
			// than here.
			this._lnkWikiManagerSupplierLink.Href = new DelegateValueWrapper<string>(()=> GetWikiManagerSupplierURL());
            }
        }

        /// <summary>
        /// Returns null; an override supplies the supplier wiki URL.
        /// </summary>
        protected virtual string GetWikiManagerSupplierURL()
		{
			return default(string);
		}

        /// <summary>
        /// Creates the break after the supplier wiki link, built once.
        /// </summary>
        public virtual void InitializeProductManagement_MoreOptionsItemsCellProductManagementDummyId9Element()
        {
			if (this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId9 == null)
            {
			this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId9 = new MVCViewBreakline()
			{
				Controller = this,
				Id="tdProductManagement_MoreOptionsItemsCell_brkProductManagementDummyId9",
				ParentElement=this._tdProductManagement_MoreOptionsItemsCell
			};

            }
        }

        /// <summary>
        /// Same steps as the other wiki links, with the public label and URL method, opening in a
        /// new window.
        /// </summary>
        public virtual void InitializeWikiManagerPublicLinkElement()
        {
			if (this._lnkWikiManagerPublicLink == null)
            {
			var _wkrLnkWikiManagerPublicLink_Text = new StringValueWrapper("Wiki Manager (Public)");
			this._lnkWikiManagerPublicLink = new MVCViewLink( "Community.Common.AdminDashboard.lnkWikiManagerPublicLink")
			{
				Controller = this,
				Id="lnkWikiManagerPublicLink",
				CssClass="MoreOptionsLink",
				ParentElement=this._tdProductManagement_MoreOptionsItemsCell,
				HelpText=_wkrLnkWikiManagerPublicLink_Text,
				Title=_wkrLnkWikiManagerPublicLink_Text,
				Text=_wkrLnkWikiManagerPublicLink_Text,
				OpenInNewWindow=new DelegateValueWrapper<bool>(()=>true)
			};

			if (this._lnkWikiManagerPublicLink.Text is StringFormatValueWrapper)
			{
				var _wkrLnkWikiManagerPublicLink_Text_sentence =  new List<object>();
				var textwrapper = this._lnkWikiManagerPublicLink.Text as StringFormatValueWrapper;
				foreach (var value in textwrapper.Values)
				{
					// Same name/value mapping as above; missing values become empty strings.
					_wkrLnkWikiManagerPublicLink_Text_sentence.Add(new
					{
						name = string.Empty,
						value = (value.HasValue) ? value.Value : string.Empty
					});
				}
				this._lnkWikiManagerPublicLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(_wkrLnkWikiManagerPublicLink_Text_sentence);
			}

			// Deferred call to GetWikiManagerPublicURL.
			this._lnkWikiManagerPublicLink.Href = new DelegateValueWrapper<string>(()=> GetWikiManagerPublicURL());
            }
        }

        /// <summary>
        /// Returns null unless a subclass overrides it.
        /// </summary>
        protected virtual string GetWikiManagerPublicURL()
		{
			return default(string);
		}

        /// <summary>
        /// Creates the break after the public wiki link.
        /// </summary>
        public virtual void InitializeProductManagement_MoreOptionsItemsCellProductManagementDummyId10Element()
        {
			if (this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId10 == null)
            {
			this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId10 = new MVCViewBreakline()
			{
				Controller = this,
				Id="tdProductManagement_MoreOptionsItemsCell_brkProductManagementDummyId10",
				ParentElement=this._tdProductManagement_MoreOptionsItemsCell
			};

            }
        }

        /// <summary>
        /// Builds the video tutorials link, which opens in the same window and navigates through an
        /// OnClick redirect trigger instead of an Href.
        /// </summary>
        public virtual void InitializeVideoTutorialsLinkP3GenElement()
        {
			if (this._lnkVideoTutorialsLinkP3Gen == null)
            {
			// Here each of HelpText, Title and Text gets its own wrapper holding the same label,
			// unlike the wiki links, which share one.
			this._lnkVideoTutorialsLinkP3Gen = new MVCViewLink( "Community.Common.AdminDashboard.lnkVideoTutorialsLinkP3Gen")
			{
				Controller = this,
				Id="lnkVideoTutorialsLinkP3Gen",
				CssClass="MoreOptionsLink",
				ParentElement=this._tdProductManagement_MoreOptionsItemsCell,
				HelpText=new StringValueWrapper("Video Tutorials"),
				Title=new StringValueWrapper("Video Tutorials"),
				Text=new StringValueWrapper("Video Tutorials"),
				OpenInNewWindow=new DelegateValueWrapper<bool>(()=>false)
			};

			if (this._lnkVideoTutorialsLinkP3Gen.Text is StringFormatValueWrapper)
			{
				var _wkrLnkVideoTutorialsLinkP3Gen_Text_sentence =  new List<object>();
				var textwrapper = this._lnkVideoTutorialsLinkP3Gen.Text as StringFormatValueWrapper;
				foreach (var value in textwrapper.Values)
				{
					_wkrLnkVideoTutorialsLinkP3Gen_Text_sentence.Add(new
					{
						name = string.Empty,
						value = (value.HasValue) ? value.Value : string.Empty
					});
				}
				this._lnkVideoTutorialsLinkP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(_wkrLnkVideoTutorialsLinkP3Gen_Text_sentence);
			}

			// On click, redirects to Index of VideoTutorialManagement in the Videotutorial area
			// under the Community release name.
			this._lnkVideoTutorialsLinkP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
			{
				Controller = this,
				AreaName = "Videotutorial",
				ControllerName = "VideoTutorialManagement",
				ActionName = "Index",
				ReleaseName = "Community",
				Arguments = new MVCViewArgumentCollection()
				{
					new MVCViewArgument
					{
						// Both argument values are read from Model while this initializer runs, so
						// they hold the current page's URL and name at build time; a null Model
						// here throws NullReferenceException.
						Name = "prevCtxUrl",
						Value = this.Model.CurrentUrl
					},
					new MVCViewArgument
					{
						Name = "prevCtxLbl",
						Value = this.Model.CurrentPageName
					}
				}
			});

			// The key passed is the redirect target written as ControllerName.ActionName; changing
			// the trigger's controller or action without changing this key puts the two out of
			// step.
			this.GetServiceActionConfiguration(new List<string>() { "VideoTutorialManagement.Index"}, this._lnkVideoTutorialsLinkP3Gen);
            }
        }

        /// <summary>
        /// Creates the break after the video tutorials link.
        /// </summary>
        public virtual void InitializeProductManagement_MoreOptionsItemsCellProductManagementDummyId11Element()
        {
			if (this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId11 == null)
            {
			this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId11 = new MVCViewBreakline()
			{
				Controller = this,
				Id="tdProductManagement_MoreOptionsItemsCell_brkProductManagementDummyId11",
				ParentElement=this._tdProductManagement_MoreOptionsItemsCell
			};

            }
        }

        /// <summary>
        /// Builds the smarty tips link the same way as the video tutorials link, opening in the
        /// same window.
        /// </summary>
        public virtual void InitializeSmartyTipsLinkP3GenElement()
        {
			if (this._lnkSmartyTipsLinkP3Gen == null)
            {
			this._lnkSmartyTipsLinkP3Gen = new MVCViewLink( "Community.Common.AdminDashboard.lnkSmartyTipsLinkP3Gen")
			{
				Controller = this,
				Id="lnkSmartyTipsLinkP3Gen",
				CssClass="MoreOptionsLink",
				ParentElement=this._tdProductManagement_MoreOptionsItemsCell,
				HelpText=new StringValueWrapper("Smarty Tips"),
				Title=new StringValueWrapper("Smarty Tips"),
				Text=new StringValueWrapper("Smarty Tips"),
				OpenInNewWindow=new DelegateValueWrapper<bool>(()=>false)
			};

			if (this._lnkSmartyTipsLinkP3Gen.Text is StringFormatValueWrapper)
			{
				var _wkrLnkSmartyTipsLinkP3Gen_Text_sentence =  new List<object>();
				var textwrapper = this._lnkSmartyTipsLinkP3Gen.Text as StringFormatValueWrapper;
				foreach (var value in textwrapper.Values)
				{
					_wkrLnkSmartyTipsLinkP3Gen_Text_sentence.Add(new
					{
						name = string.Empty,
						value = (value.HasValue) ? value.Value : string.Empty
					});
				}
				this._lnkSmartyTipsLinkP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(_wkrLnkSmartyTipsLinkP3Gen_Text_sentence);
			}

			// On click, redirects to Index of SmartyTipManagement in the Advertising area, passing
			// the current URL and page name.
			this._lnkSmartyTipsLinkP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
			{
				Controller = this,
				AreaName = "Advertising",
				ControllerName = "SmartyTipManagement",
				ActionName = "Index",
				ReleaseName = "Community",
				Arguments = new MVCViewArgumentCollection()
				{
					new MVCViewArgument
					{
						// Values come from Model at build time, so Model must already be set.
						Name = "prevCtxUrl",
						Value = this.Model.CurrentUrl
					},
					new MVCViewArgument
					{
						Name = "prevCtxLbl",
						Value = this.Model.CurrentPageName
					}
				}
			});

			// Key matches the trigger's SmartyTipManagement controller and Index action.
			this.GetServiceActionConfiguration(new List<string>() { "SmartyTipManagement.Index"}, this._lnkSmartyTipsLinkP3Gen);
            }
        }

        /// <summary>
        /// Creates the break after the smarty tips link.
        /// </summary>
        public virtual void InitializeProductManagement_MoreOptionsItemsCellProductManagementDummyId12Element()
        {
			if (this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId12 == null)
            {
			this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId12 = new MVCViewBreakline()
			{
				Controller = this,
				Id="tdProductManagement_MoreOptionsItemsCell_brkProductManagementDummyId12",
				ParentElement=this._tdProductManagement_MoreOptionsItemsCell
			};

            }
        }

        /// <summary>
        /// Builds the opportunities widget link, opening in the same window and navigating by
        /// redirect.
        /// </summary>
        public virtual void InitializeOpportunitiesWidgetP3GenElement()
        {
			if (this._lnkOpportunitiesWidgetP3Gen == null)
            {
			this._lnkOpportunitiesWidgetP3Gen = new MVCViewLink( "Community.Common.AdminDashboard.lnkOpportunitiesWidgetP3Gen")
			{
				Controller = this,
				Id="lnkOpportunitiesWidgetP3Gen",
				CssClass="MoreOptionsLink",
				ParentElement=this._tdProductManagement_MoreOptionsItemsCell,
				HelpText=new StringValueWrapper("Opportunities Widget"),
				Title=new StringValueWrapper("Opportunities Widget"),
				Text=new StringValueWrapper("Opportunities Widget"),
				OpenInNewWindow=new DelegateValueWrapper<bool>(()=>false)
			};

			if (this._lnkOpportunitiesWidgetP3Gen.Text is StringFormatValueWrapper)
			{
				var _wkrLnkOpportunitiesWidgetP3Gen_Text_sentence =  new List<object>();
				var textwrapper = this._lnkOpportunitiesWidgetP3Gen.Text as StringFormatValueWrapper;
				foreach (var value in textwrapper.Values)
				{
					_wkrLnkOpportunitiesWidgetP3Gen_Text_sentence.Add(new
					{
						name = string.Empty,
						value = (value.HasValue) ? value.Value : string.Empty
					});
				}
				this._lnkOpportunitiesWidgetP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(_wkrLnkOpportunitiesWidgetP3Gen_Text_sentence);
			}

			// On click, redirects to Index of OpportunitiesWidgetManagement in the Tendering area
			// with the same two context arguments.
			this._lnkOpportunitiesWidgetP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
			{
				Controller = this,
				AreaName = "Tendering",
				ControllerName = "OpportunitiesWidgetManagement",
				ActionName = "Index",
				ReleaseName = "Community",
				Arguments = new MVCViewArgumentCollection()
				{
					new MVCViewArgument
					{
						Name = "prevCtxUrl",
						Value = this.Model.CurrentUrl
					},
					new MVCViewArgument
					{
						Name = "prevCtxLbl",
						Value = this.Model.CurrentPageName
					}
				}
			});

			// Key matches the trigger's OpportunitiesWidgetManagement controller and Index action.
			this.GetServiceActionConfiguration(new List<string>() { "OpportunitiesWidgetManagement.Index"}, this._lnkOpportunitiesWidgetP3Gen);
            }
        }

        /// <summary>
        /// Builds the second table row once; because the whole body sits inside the null check, a
        /// repeated call adds no duplicate cells.
        /// </summary>
        public virtual void InitializeMoreOptionsGlobalTableMoreOptionsElements_Row2Element()
        {
			if (this._tblMoreOptionsGlobalTableTrMoreOptionsElements_Row2 == null)
            {
			// The row field is assigned before any cell is built, so cells created below can take
			// it as their ParentElement.
			this._tblMoreOptionsGlobalTableTrMoreOptionsElements_Row2 = new MVCViewTableRow()
			{
				Controller = this,
				Id="tblMoreOptionsGlobalTable_trMoreOptionsElements_Row2",
				ParentElement=this._tblMoreOptionsGlobalTable,
				Cells = new MVCViewTableCellCollection()
			};

			// Each cell is initialized right before it is added, since adding an unset field would
			// put null into Cells; the add order places the Payments, Security and PO image and
			// items cells from first to last.
			this.InitializePayments_MoreOptionsImageCellElement();
			this._tblMoreOptionsGlobalTableTrMoreOptionsElements_Row2.Cells.Add(this._tdPayments_MoreOptionsImageCell);

			this.InitializePayments_MoreOptionsItemsCellElement();
			this._tblMoreOptionsGlobalTableTrMoreOptionsElements_Row2.Cells.Add(this._tdPayments_MoreOptionsItemsCell);

			// Each cell initializer is guarded as well, so a cell already built elsewhere is added
			// as that same instance.
			this.InitializeSecurity_MoreOptionsImageCellElement();
			this._tblMoreOptionsGlobalTableTrMoreOptionsElements_Row2.Cells.Add(this._tdSecurity_MoreOptionsImageCell);

			this.InitializeSecurity_MoreOptionsItemsCellElement();
			this._tblMoreOptionsGlobalTableTrMoreOptionsElements_Row2.Cells.Add(this._tdSecurity_MoreOptionsItemsCell);

			// PO cells come last, the image cell before the items cell, as for the other two
			// groups.
			this.InitializePO_MoreOptionsImageCellElement();
			this._tblMoreOptionsGlobalTableTrMoreOptionsElements_Row2.Cells.Add(this._tdPO_MoreOptionsImageCell);

			this.InitializePO_MoreOptionsItemsCellElement();
			this._tblMoreOptionsGlobalTableTrMoreOptionsElements_Row2.Cells.Add(this._tdPO_MoreOptionsItemsCell);
            }
        }

        /// <summary>
        /// Creates the Payments image cell under the second row; it reads the row field, so the row
        /// must be created first, as the row method does.
        /// </summary>
        public virtual void InitializePayments_MoreOptionsImageCellElement()
        {
			if (this._tdPayments_MoreOptionsImageCell == null)
            {
			this._tdPayments_MoreOptionsImageCell = new MVCViewTableCell()
			{
				Controller = this,
				Id="tdPayments_MoreOptionsImageCell",
				CssClass="MoreOptionsImageCell",
				ParentElement=this._tblMoreOptionsGlobalTableTrMoreOptionsElements_Row2,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};

			// The image is initialized before it is added so that ChildElements receives the built
			// instance, not null.
			this.InitializePayments_ImageOfImageCellElement();
			this._tdPayments_MoreOptionsImageCell.ChildElements.Add(this._imgPayments_ImageOfImageCell);

            }
        }
	}
}
