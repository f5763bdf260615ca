/*
 * Builds the read-only text spans for the name, object class name, field name and activation state
 * cells of one result-list grid row. Each method takes the column element that becomes the span's
 * parent, the row's value node and the row index, and returns a span whose Id ends in that index.
 * If the span text is a StringFormatValueWrapper, its values are put into a JSON attribute. When
 * the matching field on the row is enabled, the method also sets that field's NodeId, named like
 * the span Id, so the field and the span share one identifier.
 */
using System.Collections.Generic;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    // ReSharper disable All

    public abstract partial class ObjectContextManagementControllerGenerated : AlneDexMVCManagementControllerBase<ObjectContextManagementModel>
    {
        /// <summary>
        /// Builds the name cell span. For row index 3, the Id ends in "_spnMatchingResultName_3",
        /// so every row gets a distinct Id within the grid.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, MetaObjectContextSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // ValueNode is a lambda, so item.Value.Name is read when the span asks for it, not
            // here. Text stays null when the row or its name has no value, which leaves an empty
            // cell.
            var retVal = new MVCViewSpan {
                Controller = this, 
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList), 
                ValueNode = () => item.Value.Name, 
                ParentElement = nameColColumn, 
                Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null
            };
             
            // The check holds only when the name value is itself a format wrapper. Each of its
            // values becomes a pair with an empty Key. An unset value becomes an empty string, so
            // the array keeps one entry per position.
            if (retVal.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new System.Collections.Generic.List<object>();
                var sentenceDelegate = retVal.Text as StringFormatValueWrapper;
                
                foreach (var s in sentenceDelegate.Values)
                {
                    // For example, if the wrapper's values are a set "Alpha" and an unset one, the
                    // list is [{Key:"",Value:"Alpha"},{Key:"",Value:""}].
                    sentenceValues.Add(new { Key = string.Empty, Value = s.HasValue ? s.Value : string.Empty });
                }
                
                // The index assignment writes to the attribute key directly, replacing any earlier
                // value under the same key.
                retVal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Only an enabled, non-null field gets a node identifier. Disabled fields keep
            // whatever NodeId they already had.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                var _nodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
                // The Name is built from the same format string as the span Id, which links the
                // model field to this row's span.
                _nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
                // This changes the row's model node, not just the span. A second call for the same
                // item replaces the earlier identifier.
                item.Value.Name.NodeId = _nodeId;
            };
            return retVal;
        }

        /// <summary>
        /// Same steps as the name cell, applied to ObjectClassName. The Id and node name include
        /// "tdObjectClassNameCol" and the row index.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListObjectClassNameColMatchingResultObjectClassNameElement(MVCViewElement objectClassNameColColumn, MetaObjectContextSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var retVal = new MVCViewSpan {
                Controller = this, 
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdObjectClassNameCol_spnMatchingResultObjectClassName_{0}", rowIdxResultList), 
                ValueNode = () => item.Value.ObjectClassName, 
                ParentElement = objectClassNameColColumn, 
                Text = item.HasValue && item.Value.ObjectClassName.HasValue ? item.Value.ObjectClassName : null
            };
             
            if (retVal.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new System.Collections.Generic.List<object>();
                var sentenceDelegate = retVal.Text as StringFormatValueWrapper;
                
                foreach (var s in sentenceDelegate.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = s.HasValue ? s.Value : string.Empty });
                }
                
                retVal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // An enabled ObjectClassName gets a NodeId matching this span's Id.
            if (item.HasValue && item.Value.ObjectClassName != null && item.Value.ObjectClassName.IsEnabled)
            {
                var _nodeId = new MVCViewElementNodeIdentifier(item.Value.ObjectClassName);
                _nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdObjectClassNameCol_spnMatchingResultObjectClassName_{0}", rowIdxResultList);
                item.Value.ObjectClassName.NodeId = _nodeId;
            };
            return retVal;
        }

        /// <summary>
        /// Same steps applied to FieldName. The parent is the field-name column element passed in.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListFieldNameColMatchingResultFieldNameElement(MVCViewElement fieldNameColColumn, MetaObjectContextSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var retVal = new MVCViewSpan {
                Controller = this, 
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdFieldNameCol_spnMatchingResultFieldName_{0}", rowIdxResultList), 
                ValueNode = () => item.Value.FieldName, 
                ParentElement = fieldNameColColumn, 
                Text = item.HasValue && item.Value.FieldName.HasValue ? item.Value.FieldName : null
            };
             
            if (retVal.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new System.Collections.Generic.List<object>();
                var sentenceDelegate = retVal.Text as StringFormatValueWrapper;
                
                foreach (var s in sentenceDelegate.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = s.HasValue ? s.Value : string.Empty });
                }
                
                retVal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Only an enabled FieldName receives the row-specific node identifier.
            if (item.HasValue && item.Value.FieldName != null && item.Value.FieldName.IsEnabled)
            {
                var _nodeId = new MVCViewElementNodeIdentifier(item.Value.FieldName);
                _nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdFieldNameCol_spnMatchingResultFieldName_{0}", rowIdxResultList);
                item.Value.FieldName.NodeId = _nodeId;
            };
            return retVal;
        }

        /// <summary>
        /// The activation state cell differs from the other cells: it registers a screen code and
        /// passes a text key to the span constructor.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActivationStateColMatchingResultActivationStateElement(MVCViewElement activationStateColColumn, MetaObjectContextSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // AddIfNew keeps the BaseState code listed once, even though the method runs for every
            // row.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
            // Like the text below, the span's text key is only built when the row carries an
            // activation state (otherwise the span has no key): "CommonLibrary.Common.BaseState."
            // followed by the state's ToString result.
            var retVal = new MVCViewSpan(item.HasValue && item.Value.ActivationState != null && item.Value.ActivationState.HasValue ? "CommonLibrary.Common.BaseState." + item.Value.ActivationState.Value.ToString() : null) {
                Controller = this, 
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol_spnMatchingResultActivationState_{0}", rowIdxResultList), 
                ValueNode = () => item.Value.ActivationState, 
                ParentElement = activationStateColColumn, 
                Text = item.HasValue && item.Value.ActivationState.HasValue ? item.Value.ActivationState : null
            };
             
            // The sentence-value handling matches the other cells and runs only when the state
            // value is a format wrapper.
            if (retVal.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new System.Collections.Generic.List<object>();
                var sentenceDelegate = retVal.Text as StringFormatValueWrapper;
                
                foreach (var s in sentenceDelegate.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = s.HasValue ? s.Value : string.Empty });
                }
                
                retVal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The null check comes before IsEnabled, so a missing activation state skips the
            // NodeId assignment.
            if (item.HasValue && item.Value.ActivationState != null && item.Value.ActivationState.IsEnabled)
            {
                var _nodeId = new MVCViewElementNodeIdentifier(item.Value.ActivationState);
                _nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol_spnMatchingResultActivationState_{0}", rowIdxResultList);
                item.Value.ActivationState.NodeId = _nodeId;
            };
            // The caller receives the span with its attributes and key set.
            return retVal;
        }
    }
}
