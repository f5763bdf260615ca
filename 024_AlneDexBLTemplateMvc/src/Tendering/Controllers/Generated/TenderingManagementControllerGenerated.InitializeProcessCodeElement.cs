/*
 * Builds the read-only text spans for four cells of one row of the process list grid: process
 * code, process name, process state and start date. A caller passes the column element, the row's
 * result-set node and the row index, and each method returns one span parented to that column. The
 * methods share one pattern. The span's Id and the model field's node identifier get the same
 * row-indexed name, so a rendered cell and its model value can be matched. Formatted texts get
 * their substituted values written to a data attribute, and the field is tagged with a node id
 * only when it is enabled. Only the state method also registers a screen code with the controller,
 * through IncludedScreenCodes, and passes a lookup key to the span.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Integrated;
using Fenlalio.CommonLibrary.MvcLib.Actions.SaveActions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Integrated;
using Fenlalio.CommonLibrary.MvcLib.Expressions.ResultActions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Behaviours;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class TenderingManagementControllerGenerated : BusinessLineControllerBase<TenderingManagementModel>
    {
        /// <summary>
        /// Declared virtual so a derived controller can override how this cell is built; the row
        /// index keeps the Id unique per row, e.g. row 3 gives
        /// grdProcessList_tdProcessCodeCol_spnProcessCode_3.
        /// </summary>
        public virtual MVCViewSpan InitializeProcessCodeElement(MVCViewElement processCodeColColumn, ProcessInstanceSearchQueryResultSetModelValueNode item, int rowIdxProcessList)
        {
            // ValueNode is a lambda, so item.Value.ProcessCode is read only when the framework
            // calls it, not here, and it does not check item.HasValue itself.
            var element = new MVCViewSpan((string)null)
            {
                Controller = this,
                Id = string.Format("grdProcessList_tdProcessCodeCol_spnProcessCode_{0}", rowIdxProcessList),
                ValueNode = () => item.Value.ProcessCode,
                ParentElement = processCodeColColumn
            };
            // Text stays null when the row node or its process code has no value, so an empty row
            // produces an empty span rather than a missing element.
            element.Text = (IValueWrapper<string>)(item.HasValue && item.Value.ProcessCode.HasValue ? item.Value.ProcessCode : null);

            //Marking translatable elements
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // Each entry pairs an empty ScreenCode with one substituted value; the list order
                // follows wrapper.Values, so positions in the attribute match the format
                // placeholders' order as the wrapper stores them.
                List<object> jsonObj = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = (element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (IValueWrapper<string> wrapperObject in wrapper.Values)
                {
                    // A wrapped value without a value is written as an empty string, so a two-part
                    // format with its second part missing yields entries with values "x" and "".
                    jsonObj.Add(new
                    {
                        ScreenCode = string.Empty,
                        Value = wrapperObject.HasValue ? wrapperObject.Value : string.Empty
                    });
                }
                // The encoded list is stored on the span under data-sentencevalues, where the
                // rendered HTML carries it alongside the text.
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonObj);
            }
            
            //nodeId
			if (item.HasValue && item.Value.ProcessCode != null && item.Value.ProcessCode.IsEnabled)
            {
                // This block guards with a null check and IsEnabled rather than HasValue, so an
                // enabled field with no value still receives a node id, while a disabled field
                // receives none.
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.ProcessCode);
                // The name repeats the span's Id string exactly; changing one format string
                // without the other breaks the pairing between the cell and its model node.
                nodeId.Name = string.Format("grdProcessList_tdProcessCodeCol_spnProcessCode_{0}", rowIdxProcessList);
                // This writes into the model node itself, so calling the method again for the same
                // item replaces the earlier identifier.
                item.Value.ProcessCode.NodeId = nodeId;
            }
            
            return element;
        }

        /// <summary>
        /// Same construction as the process code cell, but bound to ProcessName and to the
        /// tdProcessNameCol/spnProcessName Id pattern.
        /// </summary>
        public virtual MVCViewSpan InitializeProcessNameElement(MVCViewElement processNameColColumn, ProcessInstanceSearchQueryResultSetModelValueNode item, int rowIdxProcessList)
        {
            var element = new MVCViewSpan((string)null)
            {
                Controller = this,
                Id = string.Format("grdProcessList_tdProcessNameCol_spnProcessName_{0}", rowIdxProcessList),
                ValueNode = () => item.Value.ProcessName,
                ParentElement = processNameColColumn
            };
            // Null when the row or its name is empty; the cast lets the field be assigned to Text
            // as a string wrapper.
            element.Text = (IValueWrapper<string>)(item.HasValue && item.Value.ProcessName.HasValue ? item.Value.ProcessName : null);

            //Marking translatable elements
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> jsonObj = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = (element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (IValueWrapper<string> wrapperObject in wrapper.Values)
                {
                    jsonObj.Add(new
                    {
                        ScreenCode = string.Empty,
                        Value = wrapperObject.HasValue ? wrapperObject.Value : string.Empty
                    });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonObj);
            }
            
            //nodeId
			if (item.HasValue && item.Value.ProcessName != null && item.Value.ProcessName.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.ProcessName);
                nodeId.Name = string.Format("grdProcessList_tdProcessNameCol_spnProcessName_{0}", rowIdxProcessList);
                item.Value.ProcessName.NodeId = nodeId;
            }
            
            return element;
        }

        /// <summary>
        /// Unlike the other cells, this one passes a lookup key to the span built from the state
        /// value, alongside the usual Text and node id.
        /// </summary>
        public virtual MVCViewSpan InitializeProcessStateElement(MVCViewElement processStateColColumn, ProcessInstanceSearchQueryResultSetModelValueNode item, int rowIdxProcessList)
        {
            // Called on every row, but AddIfNew keeps the controller's IncludedScreenCodes list
            // from collecting the same code more than once.
            this.IncludedScreenCodes.AddIfNew(@"Marketplace.Tendering.ProcessInstanceState");
            // The key is the screen-code prefix plus the state value's ToString; a state printing
            // as Open gives Marketplace.Tendering.ProcessInstanceState.Open, and an empty row or
            // state gives a null key, as the other cells always pass.
            var element = new MVCViewSpan(item.HasValue && item.Value.ProcessState.HasValue ? "Marketplace.Tendering.ProcessInstanceState." + item.Value.ProcessState.Value.ToString() : (string)null)
            {
                Controller = this,
                Id = string.Format("grdProcessList_tdProcessStateCol_spnProcessState_{0}", rowIdxProcessList),
                ValueNode = () => item.Value.ProcessState,
                ParentElement = processStateColColumn
            };
            // Text is set from the raw state as well, so the span holds both the lookup key and
            // the value.
            element.Text = (IValueWrapper<string>)(item.HasValue && item.Value.ProcessState.HasValue ? item.Value.ProcessState : null);

            //Marking translatable elements
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> jsonObj = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = (element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (IValueWrapper<string> wrapperObject in wrapper.Values)
                {
                    jsonObj.Add(new
                    {
                        ScreenCode = string.Empty,
                        Value = wrapperObject.HasValue ? wrapperObject.Value : string.Empty
                    });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonObj);
            }
            
            //nodeId
			if (item.HasValue && item.Value.ProcessState != null && item.Value.ProcessState.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.ProcessState);
                nodeId.Name = string.Format("grdProcessList_tdProcessStateCol_spnProcessState_{0}", rowIdxProcessList);
                item.Value.ProcessState.NodeId = nodeId;
            }
            
            return element;
        }

        /// <summary>
        /// Same pattern for the start date; any date formatting comes from the StartDate wrapper
        /// when Text is read, as nothing here formats it.
        /// </summary>
        public virtual MVCViewSpan InitializeStartDateElement(MVCViewElement startDateColColumn, ProcessInstanceSearchQueryResultSetModelValueNode item, int rowIdxProcessList)
        {
            var element = new MVCViewSpan((string)null)
            {
                Controller = this,
                Id = string.Format("grdProcessList_tdStartDateCol_spnStartDate_{0}", rowIdxProcessList),
                ValueNode = () => item.Value.StartDate,
                ParentElement = startDateColColumn
            };
            // Cast to a string wrapper like the other cells; null when the row or its date is
            // empty.
            element.Text = (IValueWrapper<string>)(item.HasValue && item.Value.StartDate.HasValue ? item.Value.StartDate : null);

            //Marking translatable elements
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> jsonObj = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = (element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (IValueWrapper<string> wrapperObject in wrapper.Values)
                {
                    jsonObj.Add(new
                    {
                        ScreenCode = string.Empty,
                        Value = wrapperObject.HasValue ? wrapperObject.Value : string.Empty
                    });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonObj);
            }
            
            //nodeId
			if (item.HasValue && item.Value.StartDate != null && item.Value.StartDate.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.StartDate);
                nodeId.Name = string.Format("grdProcessList_tdStartDateCol_spnStartDate_{0}", rowIdxProcessList);
                item.Value.StartDate.NodeId = nodeId;
            }
            
            // The returned span is not attached here beyond ParentElement, so the caller decides
            // where it is added.
            return element;
        }

    }
    
}
