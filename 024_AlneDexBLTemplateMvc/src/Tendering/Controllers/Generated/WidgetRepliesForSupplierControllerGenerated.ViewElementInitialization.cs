/*
 * Builds the view elements for one row of the replies repeater: a link that starts an ajax GET to
 * RedirectNegotiationReply, and table cells that each hold a date box and a dash placeholder.
 * Every method takes the row's item and row index and appends the index to each id, so repeated
 * rows get distinct ids. Each method also links the new element to the parent it is given. The
 * cell methods build their children by calling the other initializers in a fixed order, passing
 * the cell as the parent and adding each result to the cell's ChildElements. Visibility is set
 * through delegates, so it follows the item's current data whenever it is read rather than being
 * fixed at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Filters;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Providers;
using Fenlalio.CommonLibrary.Entities.Security;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.IO;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Entities;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Security.Extensions;
using Fenlalio.CommonLibrary.Security.Interfaces;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Cache;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Exceptions;
using AlneDex.Mvc.Community.Services;
using AlneDex.Mvc.Community.Validators;
using System.Web.UI.HtmlControls;
using DateTime = System.DateTime;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary;
using System.Xml.Serialization;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Generated Controller Base with predefined actions
	/// </summary>
	public abstract partial class WidgetRepliesForSupplierControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetRepliesForSupplierModel>
	{
		#region View Element Initialization

        /// <summary>
        /// This function initializes an element with the id <c>lnkNegotiationViewLink</c> to call the action <c>RedirectNegotiationReply</c> above.
        /// As this websites supports JavaScript we included an ajax-call <em>additionally</em> to the HTML form post.
        /// </summary>
        /// <param name="parent">The parent of this element.</param>
        /// <returns>The newly created 'lnkNegotiationViewLink' element.</returns>
        public virtual MVCViewLink InitializeNegotiationViewLinkElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            // The element is built in one object initializer. For row 2 the id becomes
            // "lnkNegotiationViewLink_2", and the link's Alt and Text both come from the reply's
            // Name.
            MVCViewLink t = new MVCViewLink(null)
            {
               Controller = this,
               Id = String.Format("lnkNegotiationViewLink_{0}", rowIdxRepliesRepeater),
							 CssClass = "VortalBlueButton FontSize12",
							 IsVisible =  /* DelegateValueWrapper<System.Nullable<bool>> */ new DelegateValueWrapper<System.Nullable<bool>>(
				           delegate()
							{
				   // The link is shown only while the reply's Reference has a value. Because this
				   // runs inside a delegate, it is re-evaluated each time visibility is read.
				   return (item.Value.Reference).HasValue;
				   }
				),

               Alt = /* PropertyValueWrapper<System.String> */ item.Value.Name,
								ParentElement = parent,

               Text = /* PropertyValueWrapper<System.String> */ item.Value.Name,
               OpenInNewWindow = /* DelegateValueWrapper<System.Boolean> */ new DelegateValueWrapper<System.Boolean>(
				           delegate()
							{
				// Always returns false, so the redirect stays in the current window.
				return false;
				}
				),

               OnClick = new MVCViewElementTriggerCollection
				{
						/*Vortal.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger*/ new MVCViewElementCallActionTrigger {
							// The click trigger targets the RedirectNegotiationReply action of the
							// WidgetRepliesForSupplier controller in this area. It uses an ajax
							// GET with BlockForm set.
							AreaName = AREA_NAME,
							ControllerName =  "WidgetRepliesForSupplier",
							ActionName = "RedirectNegotiationReply",
							UseAjax = true,
							BlockForm = true,
							Method = System.Web.Mvc.HttpVerbs.Get,
							Arguments = new MVCViewArgumentCollection
							{
								new MVCViewArgument
								{
									// The action receives the reply's UniqueIdentifier under this
									// argument name. A rename on either side would break that
									// pairing.
									Name = "negotiationReplyUniqueIdentifier",
                                    Value = /* PropertyValueWrapper<System.Nullable<System.Int64>> */ item.Value.UniqueIdentifier
								}
							}
						}
          }
        };
            // This block runs only when Text is a StringFormatValueWrapper. In that case each
            // format value is copied into a list that is attached to the element as the
            // data-sentencevalues attribute.
            if (t.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatWrapper = t.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatWrapper.Values)
                {
                    // Each entry gets an empty Key, and any value that has none becomes an empty
                    // string. For example, values "A" and an unset one yield
                    // [{Key:"",Value:"A"},{Key:"",Value:""}].
                    sentenceValues.Add(new { Key = string.Empty, Value = ((IValueWrapper)value).HasValue ? value.Value : string.Empty });
                }
                // The list is serialized with the helper's HTML-attribute form, so the JSON can
                // sit inside an attribute value.
                t.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }
		  
		  // This runs last, after the attributes are set, and returns the finished link. The key
		  // "WidgetRepliesForSupplier.RedirectNegotiationReply" joins the same controller and
		  // action names that the click trigger uses.
		  GetServiceActionConfiguration(new string[]{"WidgetRepliesForSupplier.RedirectNegotiationReply"}, t);
            return t;
        }

        /// <summary>
        /// This function initializes an element with the id <c>tdNegotiationModifyDateCell</c>.
        /// </summary>
        /// <param name="parent">The parent of this element.</param>
        /// <returns>The newly created 'tdNegotiationModifyDateCell' element.</returns>
        public virtual MVCViewTableCell InitializeNegotiationModifyDateCellElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            // The cell takes 20% of the row's width. It starts with an empty child collection that
            // the calls below fill.
            MVCViewTableCell t = new MVCViewTableCell(null)
            {
               Controller = this,
               Id = String.Format("tdNegotiationModifyDateCell_{0}", rowIdxRepliesRepeater),
               Width = new System.Web.UI.WebControls.Unit("20%"),
               
               ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            // The date box is added first and the dash span second, which fixes their order inside
            // the cell. At most one of the two is visible at a time.
            MVCViewDateTimeBox childview1 = InitializeNegotiationModifyDateElement(t, item, rowIdxRepliesRepeater);
            t.ChildElements.Add(childview1);
            MVCViewSpan childview2 = InitializeNegotiationNoModifyDateElement(t, item, rowIdxRepliesRepeater);
            t.ChildElements.Add(childview2);
            return t;
        }

        /// <summary>
        /// This function initializes an element with the id <c>dtmbNegotiationModifyDate</c>.
        /// </summary>
        /// <param name="parent">The parent of this element.</param>
        /// <returns>The newly created 'dtmbNegotiationModifyDate' element.</returns>
        public virtual MVCViewDateTimeBox InitializeNegotiationModifyDateElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
         
         // A single empty wrapper is shared by HelpText and Title, so the box carries neither.
         StringValueWrapper UI_Text_Empty = new StringValueWrapper("");
            // The Id and Name both use the row suffix. The box is read-only because IsEnabled is
            // false. Its value and visibility both come from LastUserDateModified, and it is shown
            // with a day pattern in the model's time zone.
            MVCViewDateTimeBox t = new MVCViewDateTimeBox("BusinessLine.Tendering.WidgetRepliesForSupplier.dtmbNegotiationModifyDate@")
            {
               Controller = this,
               Id = String.Format("dtmbNegotiationModifyDate_{0}", rowIdxRepliesRepeater),
               Name = String.Format("dtmbNegotiationModifyDate_{0}", rowIdxRepliesRepeater),
               ValueNode = delegate { return item.Value.LastUserDateModified; },
               IsVisible = /* DelegateValueWrapper<System.Nullable<bool>> */ new DelegateValueWrapper<System.Nullable<bool>>(
				           delegate()
							{
				   // Visible only while the last user modification date has a value. This is the
				   // opposite of the span built below.
				   return (item.Value.LastUserDateModified).HasValue;
				   }
				),
               IsEnabled = false,
								ParentElement = parent,

                HelpText = UI_Text_Empty,
                Title = UI_Text_Empty,
                Value = /* PropertyValueWrapper<System.Nullable<System.DateTime>> */ item.Value.LastUserDateModified,

                TimeZoneCode = /* PropertyValueWrapper<System.String> */ this.Model.TimeZoneCode,

                Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.Day,
            };
            // Unlike visibility, the working-hours check is computed once at build time and then
            // wrapped as a fixed boolean. The check is keyed by "item_LastUserDateModified".
            t.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(t, "item_LastUserDateModified"));
			// A node identifier is assigned only when the row item has a value and the date node
			// exists and is enabled. Otherwise the node is left unchanged.
			if(item.HasValue && item.Value.LastUserDateModified != null && item.Value.LastUserDateModified.IsEnabled)
			{
	 			MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.LastUserDateModified);
	 			// The identifier name adds "_txt_" before the row index. For row 3 this gives
	 			// "dtmbNegotiationModifyDate_txt_3", which is distinct from the box's own id
	 			// "dtmbNegotiationModifyDate_3".
	 			identifier.Name = String.Format("dtmbNegotiationModifyDate_txt_{0}", rowIdxRepliesRepeater);
	 			// The identifier is stored on the model node itself, so the node now carries the
	 			// row-specific name.
	 			item.Value.LastUserDateModified.NodeId = identifier;
			}
            return t;
        }

        /// <summary>
        /// This function initializes an element with the id <c>spnNegotiationNoModifyDate</c>.
        /// </summary>
        /// <param name="parent">The parent of this element.</param>
        /// <returns>The newly created 'spnNegotiationNoModifyDate' element.</returns>
        public virtual MVCViewSpan InitializeNegotiationNoModifyDateElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
         
         // One "-" wrapper is reused as the help text, the title and the displayed text.
         StringValueWrapper UI_Text_Dash = new StringValueWrapper("-");
            MVCViewSpan t = new MVCViewSpan("BusinessLine.Tendering.WidgetRepliesForSupplier.spnNegotiationNoModifyDate@")
            {
               Controller = this,
               Id = String.Format("spnNegotiationNoModifyDate_{0}", rowIdxRepliesRepeater),
               
               IsVisible =  /* DelegateValueWrapper<System.Nullable<bool>> */ new DelegateValueWrapper<System.Nullable<bool>>(
				           delegate()
							{
				   // This is the exact negation of the date box's condition. For each row, either
				   // the date or the dash shows, never both.
				   return !(item.Value.LastUserDateModified).HasValue;
				   }
				),
               
               
								ParentElement = parent,

                HelpText = UI_Text_Dash,
                Title = UI_Text_Dash,
                Text = UI_Text_Dash,
            };
            // Same serialization as for the link. With a plain "-" text this block is skipped
            // unless that text is a StringFormatValueWrapper.
            if (t.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatWrapper = t.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatWrapper.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = ((IValueWrapper)value).HasValue ? value.Value : string.Empty });
                }
                t.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }
            return t;
        }

        /// <summary>
        /// This function initializes an element with the id <c>tdNegotiationSubmissionDateCell</c>.
        /// </summary>
        /// <param name="parent">The parent of this element.</param>
        /// <returns>The newly created 'tdNegotiationSubmissionDateCell' element.</returns>
        public virtual MVCViewTableCell InitializeNegotiationSubmissionDateCellElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            // Built the same way as the modify-date cell, with a 20% width and an index-suffixed
            // id. It holds the delivered-date pair instead.
            MVCViewTableCell t = new MVCViewTableCell(null)
            {
               Controller = this,
               Id = String.Format("tdNegotiationSubmissionDateCell_{0}", rowIdxRepliesRepeater),
               Width = new System.Web.UI.WebControls.Unit("20%"),
               
               ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            // The delivered-date box is added before its placeholder span. Both children receive
            // the cell as their parent and the same row item and index.
            MVCViewDateTimeBox childview3 = InitializeNegotiationDeliveredDateElement(t, item, rowIdxRepliesRepeater);
            t.ChildElements.Add(childview3);
            // The placeholder for the missing delivered date is added last, after the date box, as
            // the cell's second child.
            MVCViewSpan childview4 = InitializeNegotiationNoDeliveredDateElement(t, item, rowIdxRepliesRepeater);
            t.ChildElements.Add(childview4);
            return t;
        }
        #endregion

}
}
