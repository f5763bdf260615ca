/*
 * Builds the view elements for one row of the team search result grid: a span that shows the team
 * name, and two links, one to the EvaluationTeamEdit Update action and one to its View action.
 * Each method takes the parent column element, the row's result node and the row index, and
 * returns the element with this controller set as its owner. The row index is appended to every
 * element id, so ids stay distinct across rows. Both links read the model's current page name and
 * URL at build time and pass them, together with the row's team Id, into the target URL.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Addins;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Optimization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.Translations;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.EvaluationManagement.Mvc.Teams.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

namespace AlneDex.EvaluationManagement.Mvc.Teams.Controllers.Generated
{
    public abstract partial class EvaluationTeamManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationTeamManagementModel>
    {
#region MainTable -> RowMiddle -> Cell1 -> Form -> GridRow -> Cell1 -> ResultList

#region Name

        /// <summary>
        /// Initializes the Name element.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, EvaluationTeamSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The id gets the row index as a suffix, so row 3 yields an id ending in
            // "_spnMatchingResultName_3". ValueNode is a lambda, so the Name node is read when it
            // is called, not here.
            var element = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList),
                ValueNode = () => { return (item.Value).Name; },
                ParentElement = nameColColumn
            };
            
            // When the row has no value, or its Name node has no value, the text is null and the
            // span renders with no name.
            element.Text = item.HasValue && (item.Value).Name.HasValue ? (item.Value).Name : null;
            // A null text fails this type test, so the attribute is added only when the text is a
            // format wrapper.
            if (element.Text is StringFormatValueWrapper) {
                	var data = new List<object>();
                	var wrapper = element.Text as StringFormatValueWrapper;
                	foreach (var value in wrapper.Values) {
                    	// Each format value becomes an entry with an empty Description; a value
                    	// without content becomes the empty string, so the list keeps one entry
                    	// per format value in order.
                    	data.Add(new {Description = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                	}
                	// The list is serialized for use as an HTML attribute and stored under
                	// data-sentencevalues on the element.
                	element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(data);
            	}

            {
                // The node id is attached only when the row has a value and its Name node exists
                // and is enabled; otherwise the Name node is left unchanged.
                if (item.HasValue && item.Value.Name != null && (item.Value.Name).IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier((item.Value).Name);
                    // The node id's name is the same string as the span's Id for this row, so the
                    // model node and the rendered span carry one identifier.
                    nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
                    (item.Value).Name.NodeId = nodeId;
                }
                
                
                return element;
            }
        }

#endregion

#region EditCol -> EditColLink

        /// <summary>
        /// Initializes the EditColLink element.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, EvaluationTeamSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // A single wrapper holding "Edit" serves as the link's help text, title and visible
            // text.
            var hlpText = new StringValueWrapper("Edit");
 			var element = new MVCViewLink("EvaluationManagement.Teams.EvaluationTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList),
                ParentElement = editColColumn,
                HelpText = hlpText,
                Title = hlpText,
                Text = hlpText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(
                    () => {
                        // The delegate returns false on every call, so the edit link never opens a
                        // new window.
                        return false;
                    }
                )
            };
            
            
            
            // This repeats the sentence-values step of the name span and runs only if the link
            // text is a format wrapper.
            if (element.Text is StringFormatValueWrapper) {
                	var data = new List<object>();
                	var wrapper = element.Text as StringFormatValueWrapper;
                	foreach (var value in wrapper.Values) {
                    	data.Add(new {Description = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                	}
                	element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(data);
            	}
            
            {
                // The arguments are built in this order: the current page name as prevCtxLbl, the
                // current URL as prevCtxUrl, and the row's team Id as evaluationTeamId.
                var trigArgs = new MVCViewArgumentCollection(new MVCViewArgument()
                    {
                        Name="prevCtxLbl",
                        Value=this.Model.CurrentPageName
                    },
                   new MVCViewArgument()
                    {
                        Name="prevCtxUrl",
                        Value=this.Model.CurrentUrl
                    }
                   ,
                  new MVCViewArgument()
                    {
                        Name="evaluationTeamId",
                        Value=(item.Value).Id
                    }
                );
                // The URL targets the Update action of the EvaluationTeamEdit controller in this
                // controller's area, with the three arguments above.
                element.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "EvaluationTeamEdit", "Update", trigArgs));  
                // The key "EvaluationTeamEdit.Update" names the same controller and action as the
                // Href, and the call receives the link element itself.
                GetServiceActionConfiguration(new[]{"EvaluationTeamEdit.Update"},element);
                
                
                return element;
            }
        }

#endregion

#region ViewCol -> ViewColLink

        /// <summary>
        /// Initializes the ViewColLink element.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(MVCViewElement viewColColumn, EvaluationTeamSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // As with the edit link, one wrapper, here holding "Detail", serves as help text,
            // title and text.
            var hlpText = new StringValueWrapper("Detail");
 			var element = new MVCViewLink("EvaluationManagement.Teams.EvaluationTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink_{0}", rowIdxResultList),
                ParentElement = viewColColumn,
                HelpText = hlpText,
                Title = hlpText,
                Text = hlpText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(
                    () => {
                        // This delegate likewise always returns false, so the detail link opens in
                        // the same window.
                        return false;
                    }
                )
            };
            
            
            
            // This is the same sentence-values step as in the other two methods.
            if (element.Text is StringFormatValueWrapper) {
                	var data = new List<object>();
                	var wrapper = element.Text as StringFormatValueWrapper;
                	foreach (var value in wrapper.Values) {
                    	data.Add(new {Description = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                	}
                	element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(data);
            	}
            
            {
                // The arguments match the edit link's, so both links carry the same return page
                // and the same team Id.
                var trigArgs = new MVCViewArgumentCollection(new MVCViewArgument()
                    {
                        Name="prevCtxLbl",
                        Value=this.Model.CurrentPageName
                    },
                   new MVCViewArgument()
                    {
                        Name="prevCtxUrl",
                        Value=this.Model.CurrentUrl
                    }
                   ,
                  new MVCViewArgument()
                    {
                        Name="evaluationTeamId",
                        Value=(item.Value).Id
                    }
                );
                // Only the action differs from the edit link: View instead of Update, on the same
                // controller and area.
                element.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "EvaluationTeamEdit", "View", trigArgs));  
                // The key "EvaluationTeamEdit.View" matches the action used in the Href above.
                GetServiceActionConfiguration(new[]{"EvaluationTeamEdit.View"},element);
                
                
                return element;
            }
        }

#endregion

#endregion
}
}
