/*
 * Builds the view elements for one row of the replies repeater in the supplier replies widget. The
 * row's elements are two alternative reply links, an amendment label, a new-tab icon link and a
 * table cell that groups the modify-date elements. Each method takes the parent element, the row's
 * reply node and the row index, and returns a configured element whose Id ends with that index.
 * Visibility is held in delegates that read the item or Model when evaluated rather than when
 * built. Link navigation targets actions on the WidgetRepliesForSupplier controller, and
 * GetServiceActionConfiguration is then called with that action's key and the finished element.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.Screens;
    using System.Web.Routing;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Filters;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common.Attributes;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.DocumentsManager.Documents;
    using MetaModels = Fenlalio.CommonLibrary.MetaModels;
    using System.Web;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Marketplace.Models;
    using AlneDex.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Mvc.Models;
    using PPProfileViewModel = AlneDex.ProcurementProcedureProfile.Mvc.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    

    public abstract partial class WidgetRepliesForSupplierControllerGenerated : BusinessLineControllerBase<WidgetRepliesForSupplierModel>
    {
        #region Element Initializations of type MVCViewHyperLink
		
		/// <summary>
        /// Initializations of Item ReplyViewLinkNoReplyReferenceElement
        /// </summary>
        /// <param name='parent'>Element's parent control.</param>
        public virtual MVCViewLink InitializeReplyViewLinkNoReplyReferenceElement(MVCViewElement parent, ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            // One wrapper instance is shared as HelpText, Title and Text, so all three show the
            // same fixed label for a reply that has no reference.
            var __help__InitializeReplyViewLinkNoReplyReference = new StringValueWrapper("Unknown Reference");
			var __elem = new MVCViewLink("BusinessLine.Tendering.WidgetRepliesForSupplier.lnkReplyViewLinkNoReplyReference@");
            __elem.Controller = this;
            // Suffixing the row index keeps ids apart across repeater rows, e.g. row 3 gives
            // "lnkReplyViewLinkNoReplyReference_3".
            __elem.Id = string.Format("lnkReplyViewLinkNoReplyReference_{0}", rowIdxRepliesRepeater);
			__elem.CssClass = @"FenlalioBlueButton FontSize12";
            // Shown only when the reply's Reference has no value. InitializeReplyViewLinkElement
            // tests the opposite condition on the same item, so each row shows exactly one of the
            // two reply links.
            __elem.IsVisible = new DelegateValueWrapper<bool?>(() => !item.Value.Reference.HasValue);
			__elem.ParentElement = parent;
			
			__elem.HelpText = __help__InitializeReplyViewLinkNoReplyReference;
			__elem.Title = __help__InitializeReplyViewLinkNoReplyReference;

            __elem.Text = __help__InitializeReplyViewLinkNoReplyReference;
			/* IValueWrapper Attributes */
			__elem.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
			/* IValueWrapper Attributes */
            MVCViewLink ret_elem = __elem;
            
			//Processes the translation for the element Text
			if (ret_elem.Text is StringFormatValueWrapper)
            {
                // This branch runs only when Text is a StringFormatValueWrapper. Each format
                // argument becomes an entry with an empty Filter and its value, or an empty string
                // when it has none, e.g. values {"A", none} give [{Filter:"", Value:"A"},
                // {Filter:"", Value:""}].
                var items = new List<object>();
                var formatWrapper = ret_elem.Text as StringFormatValueWrapper;
                foreach(var arg in formatWrapper.Values) 
                {
                    items.Add(new { Filter = String.Empty, Value = arg.HasValue ? arg.Value : string.Empty});
                }
                // The serialized list is stored under the data-sentencevalues key, replacing
                // anything already held under that key.
                ret_elem.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items);
			}
            // The existing OnClick collection is captured so the trigger is appended to it rather
            // than replacing triggers already attached.
            var ret_elem_OnClick = ret_elem.OnClick;
            //action for triggers defined in the xml
            {
                // On click, RedirectToProcedureReply is called by an Ajax GET with the form
                // blocked while the call runs.
                var ret_elem_OnClick_0 = new MVCViewElementCallActionTrigger();
                ret_elem_OnClick_0.AreaName = AREA_NAME;
                ret_elem_OnClick_0.ControllerName = "WidgetRepliesForSupplier";
                ret_elem_OnClick_0.ActionName = "RedirectToProcedureReply";
                ret_elem_OnClick_0.UseAjax = true;
                ret_elem_OnClick_0.BlockForm = true;
                ret_elem_OnClick_0.Method = HttpVerbs.Get;
                // Both arguments are read from the row item now, at build time: UniqueIdentifier
                // is sent as docUniqueIdentifier and PPI as pPI.
                ret_elem_OnClick_0.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument()
					{
						Name = "docUniqueIdentifier",
						Value = item.Value.UniqueIdentifier
					},
					new MVCViewArgument()
					{
						Name = "pPI",
						Value = item.Value.PPI
					}
				});
				ret_elem_OnClick.Add(ret_elem_OnClick_0);
				// Called only after the trigger is attached, with the key of the same action the
				// trigger calls.
				this.GetServiceActionConfiguration(new string[]
                    {
                        "WidgetRepliesForSupplier.RedirectToProcedureReply"
                    }, ret_elem);             
                // The return sits inside the trigger block and is the method's only exit.
                return ret_elem;
            }
        }
        /// <summary>
        /// Initializations of Item ReplyViewLinkElement
        /// </summary>
        /// <param name='parent'>Element's parent control.</param>
        public virtual MVCViewLink InitializeReplyViewLinkElement(MVCViewElement parent, ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            // Unlike the no-reference link, this one is built without a key and gets no help text
            // or title.
            var __elem = new MVCViewLink();
            __elem.Controller = this;
            __elem.Id = string.Format("lnkReplyViewLink_{0}", rowIdxRepliesRepeater);
			__elem.CssClass = @"FenlalioBlueButton FontSize12";
            // Visible only when the reply has a Reference, the complement of the no-reference
            // link's condition.
            __elem.IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Reference.HasValue);
			__elem.ParentElement = parent;
			
            // The link text is the reply's Reference itself, so the row shows its reference as the
            // clickable label.
            __elem.Text = item.Value.Reference;
			/* IValueWrapper Attributes */
			__elem.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
			/* IValueWrapper Attributes */
            MVCViewLink ret_elem = __elem;
            
			//Processes the translation for the element Text
			if (ret_elem.Text is StringFormatValueWrapper)
            {
                // Same conversion as in the no-reference link: format arguments become
                // Filter/Value entries, and missing values become empty strings.
                var items = new List<object>();
                var formatWrapper = ret_elem.Text as StringFormatValueWrapper;
                foreach(var arg in formatWrapper.Values) 
                {
                    items.Add(new { Filter = String.Empty, Value = arg.HasValue ? arg.Value : string.Empty});
                }
                // The result goes into the same data-sentencevalues attribute key as on the other
                // elements.
                ret_elem.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items);
			}
            // The trigger is appended to the link's existing OnClick collection.
            var ret_elem_OnClick = ret_elem.OnClick;
            //action for triggers defined in the xml
            {
                // This is the same trigger as on the no-reference link, so whichever link is
                // visible leads to the same action with the same arguments.
                var ret_elem_OnClick_0 = new MVCViewElementCallActionTrigger();
                ret_elem_OnClick_0.AreaName = AREA_NAME;
                ret_elem_OnClick_0.ControllerName = "WidgetRepliesForSupplier";
                ret_elem_OnClick_0.ActionName = "RedirectToProcedureReply";
                ret_elem_OnClick_0.UseAjax = true;
                ret_elem_OnClick_0.BlockForm = true;
                ret_elem_OnClick_0.Method = HttpVerbs.Get;
                // The arguments are again the row's UniqueIdentifier and PPI, taken when the
                // element is built.
                ret_elem_OnClick_0.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument()
					{
						Name = "docUniqueIdentifier",
						Value = item.Value.UniqueIdentifier
					},
					new MVCViewArgument()
					{
						Name = "pPI",
						Value = item.Value.PPI
					}
				});
				// The trigger is attached before the service action configuration call that
				// follows.
				ret_elem_OnClick.Add(ret_elem_OnClick_0);
				this.GetServiceActionConfiguration(new string[]
                    {
                        "WidgetRepliesForSupplier.RedirectToProcedureReply"
                    }, ret_elem);             
                return ret_elem;
            }
        }
        #endregion
		
        #region Element Initializations of type MVCViewSpan
		
		/// <summary>
        /// Initializations of Item AmendmentElement
        /// </summary>
        /// <param name='parent'>Element's parent control.</param>
        public virtual MVCViewSpan InitializeAmendmentElement(MVCViewElement parent, ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            // The fixed "(Amendment)" label is shared as help text, title and text.
            var __help__InitializeAmendment = new StringValueWrapper("(Amendment)");
			var __elem = new MVCViewSpan("BusinessLine.Tendering.WidgetRepliesForSupplier.spnAmendment@");
            __elem.Controller = this;
            // The row index keeps the span id unique per row, e.g. row 0 gives "spnAmendment_0".
            __elem.Id = string.Format("spnAmendment_{0}", rowIdxRepliesRepeater);
			__elem.CssClass = @"ws_rc_amendment MarginLeft5";
			// No IsVisible delegate is set here, so this method adds no row-based visibility
			// condition to the label.
			__elem.ParentElement = parent;
			
			__elem.HelpText = __help__InitializeAmendment;
			__elem.Title = __help__InitializeAmendment;

            __elem.Text = __help__InitializeAmendment;
            MVCViewSpan ret_elem = __elem;
            
			//Processes the translation for the element Text
			if (ret_elem.Text is StringFormatValueWrapper)
            {
                var items = new List<object>();
                var formatWrapper = ret_elem.Text as StringFormatValueWrapper;
                foreach(var arg in formatWrapper.Values) 
                {
                    items.Add(new { Filter = String.Empty, Value = arg.HasValue ? arg.Value : string.Empty});
                }
                // Same data-sentencevalues handling as the links, applied only when Text is a
                // format wrapper.
                ret_elem.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items);
			}
            // The span gets no click trigger and no service action configuration.
            return ret_elem;
        }
        #endregion
		
        #region Element Initializations of type MVCViewHyperLink
		
		/// <summary>
        /// Initializations of Item ReplyViewLinkNewTabElement
        /// </summary>
        /// <param name='parent'>Element's parent control.</param>
        public virtual MVCViewLink InitializeReplyViewLinkNewTabElement(MVCViewElement parent, ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            // "Open in New Tab" is shared as help text, title and text for the icon link.
            var __help__InitializeReplyViewLinkNewTab = new StringValueWrapper("Open in New Tab");
			var __elem = new MVCViewLink("BusinessLine.Tendering.WidgetRepliesForSupplier.lnkReplyViewLinkNewTab@");
            __elem.Controller = this;
            __elem.Id = string.Format("lnkReplyViewLinkNewTab_{0}", rowIdxRepliesRepeater);
			__elem.CssClass = @"FenlalioImageOpenNewTabGrey";
            // The new-tab icon shows only when print mode is off and the widget is in the
            // ResumeView perspective. A print-mode flag without a value hides it.
            __elem.IsVisible = new DelegateValueWrapper<bool?>(() => Model.IsOnPrintMode.HasValue && Equals(Model.IsOnPrintMode.Value.Value, false) && Equals(Model.CurrentPerspective, WidgetRepliesForSupplierPerspectiveEnum.ResumeView));
            // Alt gets its own wrapper holding the same text.
            __elem.Alt = new StringValueWrapper("Open in New Tab");
			__elem.ParentElement = parent;
			
			__elem.HelpText = __help__InitializeReplyViewLinkNewTab;
			__elem.Title = __help__InitializeReplyViewLinkNewTab;

            __elem.Text = __help__InitializeReplyViewLinkNewTab;
			/* IValueWrapper Attributes */
			__elem.OpenInNewWindow = new DelegateValueWrapper<bool>(() => true);
			/* IValueWrapper Attributes */
            MVCViewLink ret_elem = __elem;
            
			//Processes the translation for the element Text
			if (ret_elem.Text is StringFormatValueWrapper)
            {
                var items = new List<object>();
                var formatWrapper = ret_elem.Text as StringFormatValueWrapper;
                foreach(var arg in formatWrapper.Values) 
                {
                    items.Add(new { Filter = String.Empty, Value = arg.HasValue ? arg.Value : string.Empty});
                }
                ret_elem.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items);
			}
            {
                // Unlike the other two links, navigation here is a plain Href built now, not a
                // click trigger. It carries the Model's ModelKey as mkey and the row's
                // UniqueIdentifier as docUniqueIdentifier.
                var ret_elem_OnSetTargetArgs = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument()
					{
						Name = "mkey",
						Value = Model.ModelKey
					},
					new MVCViewArgument()
					{
						Name = "docUniqueIdentifier",
						Value = item.Value.UniqueIdentifier
					}
				});
                // The URL targets RedirectToProcedureReplyInNewWindow. Together with
                // OpenInNewWindow returning true, the reply opens in a separate window instead of
                // through the Ajax redirect.
                ret_elem.Href = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, "WidgetRepliesForSupplier", "RedirectToProcedureReplyInNewWindow", ret_elem_OnSetTargetArgs, false));
                // The configuration key names the new-window action, matching the Href target
                // rather than the Ajax action used by the reply links.
                this.GetServiceActionConfiguration(new string[]
                    {
                        "WidgetRepliesForSupplier.RedirectToProcedureReplyInNewWindow"
                    }, ret_elem);             
                return ret_elem;
            }
        }
        #endregion
		
		#region Element Initializations of type MVCViewTableCell
		
		/// <summary>
        /// Initializations of Item ModifyDateCellElement
        /// </summary>
        /// <param name='parent'>Element's parent control.</param>
        public virtual MVCViewTableCell InitializeModifyDateCellElement(MVCViewElement parent, ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            // The cell only groups the two modify-date elements built by the initializers it
            // calls.
            var __elem = new MVCViewTableCell();
            __elem.Controller = this;
            __elem.Id = string.Format("tdModifyDateCell_{0}", rowIdxRepliesRepeater);
			// The width is parsed as a percentage unit, so the cell takes 12% of the table width.
			__elem.Width = new System.Web.UI.WebControls.Unit("12%");
			__elem.ParentElement = parent;
			
            // ret_elem and group_tag refer to the same cell object, and the child collection is
            // created on it before any child is added.
            MVCViewTableCell ret_elem = __elem;
            //Shortcut for the any composite elements
            var group_tag = ret_elem;
            //If defined, create the group objects
            group_tag.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            {
                //Create the element ModifyDate
                var group1 = InitializeReplyModifyDateElement(group_tag, item, rowIdxRepliesRepeater);
                // Each child initializer gets the cell as its parent, and the order of the Add
                // calls puts ModifyDate ahead of NoModifyDate in the collection.
                group_tag.ChildElements.Add(group1);
            }
            {
                //Create the element NoModifyDate
                var group2 = InitializeReplyNoModifyDateElement(group_tag, item, rowIdxRepliesRepeater);
                // Both children are always added; choosing which one shows is left to the elements
                // returned by their initializers.
                group_tag.ChildElements.Add(group2);
            }
			
            // The returned cell is the same object built at the top of the method, now holding its
            // two children.
            return group_tag;
        }
		#endregion
    }
}
