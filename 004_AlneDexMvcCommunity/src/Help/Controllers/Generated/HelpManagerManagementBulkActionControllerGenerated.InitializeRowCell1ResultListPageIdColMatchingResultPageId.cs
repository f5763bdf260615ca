/*
 * Builds the view elements for three cells of one row in the help manager bulk action result grid:
 * a span for the page id, a span for the page title, and a link to the edit view. Each builder
 * takes the parent column element, the row's value node and the row index. It builds element ids
 * from a fixed path with the row index appended, so ids differ per row. When a displayed text is a
 * format wrapper, its argument values are written as JSON into a data-sentencevalues attribute.
 * The two span builders also give the enabled model value a node identifier named like the span's
 * id.
 */
namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
    using AlneDex.Mvc.Community.Help.Models;
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.ReferenceData.Messages;
    using StarterSTSLib;
    using AlneDex.CommonBusiness.Mvc;
    
    
    public abstract partial class HelpManagerManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Help.Models.HelpManagerManagementBulkActionModel>
    {
        
        
		/// <summary>
		/// Returns the page id span for one row; for rowIdxResultList 3 the id ends in
		/// "_spnMatchingResultPageId_3".
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPageIdColMatchingResultPageIdElement(MVCViewElement pageIdColColumn, HelpManagerSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewSpan pageIdColMatchingResultPageId = new MVCViewSpan() {
                    Controller = this,
					Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPageIdCol_spnMatchingResultPageId_{0}", rowIdxResultList),
					ValueNode = () => { return item.Value.PageId; },
                    ParentElement = pageIdColColumn,
                };
            // Text is null when the row has no value or PageId has no value, so an empty row
            // yields a span with no text.
            pageIdColMatchingResultPageId.Text = item.HasValue && item.Value.PageId.HasValue ? item.Value.PageId : null;
            // This block runs only when Text is a StringFormatValueWrapper. Each of its values
            // becomes one entry in the serialized list, in the order the wrapper gives them.
            if (pageIdColMatchingResultPageId.Text is StringFormatValueWrapper)
            {
                List<object> objects = new List<object>();
                StringFormatValueWrapper wrapper = pageIdColMatchingResultPageId.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> wrapperItem in wrapper.Values)
                {
                    // Keys are always empty and missing values become empty strings; for values
                    // "a" and a missing one the list is [{key:"",value:"a"},{key:"",value:""}].
                    objects.Add(new { key = string.Empty, value = wrapperItem.HasValue ? wrapperItem.Value : string.Empty});
                }
                pageIdColMatchingResultPageId.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objects);
            }
            
            // The identifier is attached only when the row has a value and PageId is non-null and
            // enabled. Its Name is the same string as the span's Id, so the model value and the
            // rendered span share one name.
            if (item.HasValue && item.Value.PageId != null && item.Value.PageId.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.PageId);
                nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPageIdCol_spnMatchingResultPageId_{0}", rowIdxResultList);
                item.Value.PageId.NodeId = nodeIdentifier;
            }
            return pageIdColMatchingResultPageId;
        }
        
		/// <summary>
		/// Returns the page title span; it follows the same steps as the page id span, applied to
		/// PageTitle instead.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPageTitleColMatchingResultPageTitleElement(MVCViewElement pageTitleColColumn, HelpManagerSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewSpan pageTitleColMatchingResultPageTitle = new MVCViewSpan() {
                    Controller = this,
					Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPageTitleCol_spnMatchingResultPageTitle_{0}", rowIdxResultList),
					ValueNode = () => { return item.Value.PageTitle; },
                    ParentElement = pageTitleColColumn,
                };
            // A row without a value, or a title without a value, gives null text.
            pageTitleColMatchingResultPageTitle.Text = item.HasValue && item.Value.PageTitle.HasValue ? item.Value.PageTitle : null;
            if (pageTitleColMatchingResultPageTitle.Text is StringFormatValueWrapper)
            {
                List<object> objects = new List<object>();
                StringFormatValueWrapper wrapper = pageTitleColMatchingResultPageTitle.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> wrapperItem in wrapper.Values)
                {
                    objects.Add(new { key = string.Empty, value = wrapperItem.HasValue ? wrapperItem.Value : string.Empty});
                }
                pageTitleColMatchingResultPageTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objects);
            }
            
            // As with the page id, a disabled or null title gets no node identifier.
            if (item.HasValue && item.Value.PageTitle != null && item.Value.PageTitle.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.PageTitle);
                nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPageTitleCol_spnMatchingResultPageTitle_{0}", rowIdxResultList);
                item.Value.PageTitle.NodeId = nodeIdentifier;
            }
            return pageTitleColMatchingResultPageTitle;
        }
        
		/// <summary>
		/// Builds the per-row details link. The one "Detail" wrapper serves as its help text, its
		/// title and its visible text.
		/// </summary>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailsColDetailsColLinkElement(MVCViewElement detailsColColumn, HelpManagerSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            StringValueWrapper helpText = new StringValueWrapper("Detail");
            MVCViewLink detailsColLink = new MVCViewLink("Community.Help.HelpManagerManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailsCol_lnkDetailsColLink@") {
                    Controller = this,
					Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailsCol_lnkDetailsColLink_{0}", rowIdxResultList),
                    ParentElement = detailsColColumn,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>( () => {
                        return false;
                    }),
                };
            // The link text set above is a StringValueWrapper; this block adds the
            // data-sentencevalues attribute only if that wrapper is a StringFormatValueWrapper.
            if (detailsColLink.Text is StringFormatValueWrapper)
            {
                List<object> objects = new List<object>();
                StringFormatValueWrapper wrapper = detailsColLink.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> wrapperItem in wrapper.Values)
                {
                    objects.Add(new { key = string.Empty, value = wrapperItem.HasValue ? wrapperItem.Value : string.Empty});
                }
                detailsColLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objects);
            }
            
            // The query arguments carry the row's Id, along with this page's name and URL as
            // prevCtxLbl and prevCtxUrl. Unlike the spans, this reads item.Value without checking
            // HasValue.
            MVCViewArgumentCollection args = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() {
                        Name = "id",
                        Value = item.Value.Id,
                    }, new MVCViewArgument() {
                        Name = "prevCtxLbl",
                        Value = this.Model.CurrentPageName,
                    }, new MVCViewArgument() {
                        Name = "prevCtxUrl",
                        Value = this.Model.CurrentUrl,
                    }});
            // The URL targets the View action of HelpManagerEdit in this controller's area and
            // carries the three arguments above.
            detailsColLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "HelpManagerEdit", "View", args));
            // The link goes to GetServiceActionConfiguration with the "HelpManagerEdit.View"
            // action name only after its Href is set.
            this.GetServiceActionConfiguration(new String[] {
                        "HelpManagerEdit.View"}, detailsColLink);
            return detailsColLink;
        }
    }
}
