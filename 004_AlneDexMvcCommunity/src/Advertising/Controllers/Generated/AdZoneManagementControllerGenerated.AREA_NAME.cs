/*
 * Builds the per-row cells of the ad zone search results grid: read-only spans for name, width,
 * height and activation state, plus an edit link. Each method takes the column element, the result
 * row node and the row index. It gives the new element an Id made of a fixed path plus that index,
 * so each row's elements get distinct Ids. When the displayed text is a StringFormatValueWrapper,
 * its values go into a data-sentencevalues attribute. The span builders also stamp enabled value
 * nodes with an identifier of the same name, and the link builder targets the AdZoneEdit Update
 * action in the Advertising area.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using global::AlneDex.Mvc.Community.Advertising.Models;
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Helpers;
    
    public abstract partial class AdZoneManagementControllerGenerated : CommunityManagementControllerBase<AdZoneManagementModel>
    {
        /// <summary>
        /// Area segment for the edit link URL; in this class only the edit link builder uses it.
        /// </summary>
        private const string AREA_NAME = "Advertising";
        
        #region InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement
        /// <summary>
        /// Called once per result row; rowIdxResultList is the suffix that keeps each row's span Id
        /// unique.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, AdZoneSearchQueryResultSetModelValueNode item, Int32 rowIdxResultList)
        {
            // ValueNode is a lambda, so item.Value.Name is read when the delegate is invoked, not
            // when the span is built.
            MVCViewSpan view = new MVCViewSpan()
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList),
                ValueNode = () => { return item.Value.Name; },
                ParentElement = nameColColumn
            };
            // Text is null when the row has no value or the name has no value; the span's Id for
            // row 3 ends in "_3".
            view.Text = (item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null;
            // Only format wrappers get the attribute; plain text leaves Attributes untouched.
            if (view.Text is StringFormatValueWrapper)
            {
                var values = new List<Object>();
                var wrapper = view.Text as StringFormatValueWrapper;
                foreach (var value in wrapper.Values)
                {
                    // Each format value becomes an object with an empty resultType; a value
                    // without HasValue becomes an empty string, so two values with the second
                    // missing serialize as [{resultType:"",value:v1},{resultType:"",value:""}].
                    values.Add(new { resultType = String.Empty, value = value.HasValue ? value.Value : String.Empty });
                }
                view.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            // Requires a non-null, enabled node; disabled or absent nodes keep whatever NodeId
            // they had.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                var identifier = new MVCViewElementNodeIdentifier(item.Value.Name);
                // The identifier name is the same string as the span's Id, so the model node and
                // the rendered element share one name per row.
                identifier.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
                item.Value.Name.NodeId = identifier;
            }
            return view;
        }
        #endregion
        
        #region InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListWidthColMatchingResultWidthElement
        /// <summary>
        /// Same steps as the name column builder, bound to the Width node and using a WidthCol Id
        /// path.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListWidthColMatchingResultWidthElement(MVCViewElement widthColColumn, AdZoneSearchQueryResultSetModelValueNode item, Int32 rowIdxResultList)
        {
            MVCViewSpan view = new MVCViewSpan()
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdWidthCol_spnMatchingResultWidth_{0}", rowIdxResultList),
                ValueNode = () => { return item.Value.Width; },
                ParentElement = widthColColumn
            };
            // Null text when the row or its width has no value.
            view.Text = (item.HasValue && item.Value.Width.HasValue) ? item.Value.Width : null;
            if (view.Text is StringFormatValueWrapper)
            {
                var values = new List<Object>();
                var wrapper = view.Text as StringFormatValueWrapper;
                foreach (var value in wrapper.Values)
                {
                    values.Add(new { resultType = String.Empty, value = value.HasValue ? value.Value : String.Empty });
                }
                view.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            // Only an enabled, non-null Width node receives the identifier named after this span.
            if (item.HasValue && item.Value.Width != null && item.Value.Width.IsEnabled)
            {
                var identifier = new MVCViewElementNodeIdentifier(item.Value.Width);
                identifier.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdWidthCol_spnMatchingResultWidth_{0}", rowIdxResultList);
                item.Value.Width.NodeId = identifier;
            }
            return view;
        }
        #endregion
        
        #region InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListHeightColMatchingResultHeightElement
        /// <summary>
        /// Same steps as the name column builder, bound to the Height node and using a HeightCol Id
        /// path.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListHeightColMatchingResultHeightElement(MVCViewElement heightColColumn, AdZoneSearchQueryResultSetModelValueNode item, Int32 rowIdxResultList)
        {
            MVCViewSpan view = new MVCViewSpan()
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdHeightCol_spnMatchingResultHeight_{0}", rowIdxResultList),
                ValueNode = () => { return item.Value.Height; },
                ParentElement = heightColColumn
            };
            // Null text when the row or its height has no value.
            view.Text = (item.HasValue && item.Value.Height.HasValue) ? item.Value.Height : null;
            if (view.Text is StringFormatValueWrapper)
            {
                var values = new List<Object>();
                var wrapper = view.Text as StringFormatValueWrapper;
                foreach (var value in wrapper.Values)
                {
                    values.Add(new { resultType = String.Empty, value = value.HasValue ? value.Value : String.Empty });
                }
                view.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            // Only an enabled, non-null Height node receives the identifier named after this span.
            if (item.HasValue && item.Value.Height != null && item.Value.Height.IsEnabled)
            {
                var identifier = new MVCViewElementNodeIdentifier(item.Value.Height);
                identifier.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdHeightCol_spnMatchingResultHeight_{0}", rowIdxResultList);
                item.Value.Height.NodeId = identifier;
            }
            return view;
        }
        #endregion
        
        #region InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActivationStateColMatchingResultActivationStateElement
        /// <summary>
        /// Unlike the other spans, this one passes a BaseState key to the span constructor built
        /// from the activation state value.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActivationStateColMatchingResultActivationStateElement(MVCViewElement activationStateColColumn, AdZoneSearchQueryResultSetModelValueNode item, Int32 rowIdxResultList)
        {
            // AddIfNew keeps the screen code list free of duplicates even though this runs once
            // for every row.
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
            // Reads ActivationState.Value at construction, before any HasValue check; a state
            // value X gives the key "CommonLibrary.Common.BaseState.X".
            MVCViewSpan view = new MVCViewSpan("CommonLibrary.Common.BaseState." + (item.Value.ActivationState).Value.ToString())
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol_spnMatchingResultActivationState_{0}", rowIdxResultList),
                ValueNode = () => { return item.Value.ActivationState; },
                ParentElement = activationStateColColumn
            };
            // Null text when the row or its activation state has no value.
            view.Text = (item.HasValue && item.Value.ActivationState.HasValue) ? item.Value.ActivationState : null;
            if (view.Text is StringFormatValueWrapper)
            {
                var values = new List<Object>();
                var wrapper = view.Text as StringFormatValueWrapper;
                foreach (var value in wrapper.Values)
                {
                    values.Add(new { resultType = String.Empty, value = value.HasValue ? value.Value : String.Empty });
                }
                view.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            // Only an enabled, non-null ActivationState node receives the identifier named after
            // this span.
            if (item.HasValue && item.Value.ActivationState != null && item.Value.ActivationState.IsEnabled)
            {
                var identifier = new MVCViewElementNodeIdentifier(item.Value.ActivationState);
                identifier.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol_spnMatchingResultActivationState_{0}", rowIdxResultList);
                item.Value.ActivationState.NodeId = identifier;
            }
            return view;
        }
        #endregion
        
        #region InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement
        /// <summary>
        /// Builds the per-row link that opens the edit screen for that row's ad zone.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, AdZoneSearchQueryResultSetModelValueNode item, Int32 rowIdxResultList)
        {
            // One wrapper serves as help text, title and text, so all three show "Edit".
            StringValueWrapper text = new StringValueWrapper("Edit");
            MVCViewLink view = new MVCViewLink("Community.Advertising.AdZoneManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList),
                ParentElement = editColColumn,
                HelpText = text,
                Title = text,
                Text = text,
                OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => { return false; })
            };
            // Text here is the StringValueWrapper from above, and the block runs only if that
            // object is a StringFormatValueWrapper.
            if (view.Text is StringFormatValueWrapper)
            {
                var values = new List<Object>();
                var wrapper = view.Text as StringFormatValueWrapper;
                foreach (var value in wrapper.Values)
                {
                    values.Add(new { resultType = String.Empty, value = value.HasValue ? value.Value : String.Empty });
                }
                view.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            // Query arguments for the edit URL: the row's Id, plus the current page name and URL
            // as prevCtxLbl and prevCtxUrl.
            MVCViewArgumentCollection arguments = new MVCViewArgumentCollection(new[]
            {
                new MVCViewArgument()
                {
                    // Reads item.Value.Id directly, without the HasValue check that the text
                    // assignments use.
                    Name = "id",
                    Value = item.Value.Id
                },
                new MVCViewArgument()
                {
                    Name = "prevCtxLbl",
                    Value = Model.CurrentPageName
                },
                new MVCViewArgument()
                {
                    Name = "prevCtxUrl",
                    Value = Model.CurrentUrl
                }
            });
            
            // URL targets controller AdZoneEdit, action Update, in the Advertising area, with the
            // three arguments above.
            view.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "AdZoneEdit", "Update", arguments, false));
            // Bind event configuration
            GetServiceActionConfiguration(new string[] { "AdZoneEdit.Update" }, view);
            // The link is returned after its service action configuration for "AdZoneEdit.Update"
            // has been applied.
            return view;
        }
        #endregion
    }
}
