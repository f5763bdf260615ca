/*
 * Builds the display elements for one row of the ad type search result grid: a span each for the
 * name, format, display-text-only and activation state columns, and a link to the ad type detail
 * page. Each method takes the parent column element, the row's result node and the row index, and
 * adds the index to the element Id so that every row gets its own Ids. The span builders copy the
 * row value into Text, add a data-sentencevalues attribute when that text is a
 * StringFormatValueWrapper, and give enabled model nodes a NodeId whose Name equals the span Id.
 * All methods are virtual, so a subclass can replace the handling of any single column.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using AlneDex.Mvc.Community.Advertising.Models;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.SessionState;
    using System.Web.Routing;
    using Fenlalio.CommonLibrary.Business;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Visitors;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.DocumentsManager.Client;
    using AlneDex.Mvc.Community.Advertising.Models;

    public abstract partial class AdTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementBulkActionModel>
    {

        #region generated methods


        /// <summary>
        /// Initializes 'MVCViewSpan' with Id 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName' in the controller.
        /// </summary>
        /// <param name="nameColColumn">The required parent element by ParentElement property.</param>
        /// <param name="item">item.</param>
        /// <returns>A new 'MVCViewSpan' in the controller.</returns>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, AlneDex.Mvc.Community.Advertising.Models.AdTypeSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {

            // ValueNode is a lambda, so the span reads item.Value.Name when it is called rather
            // than keeping a copy made now.
            MVCViewSpan result = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList),
                ValueNode = () => { return item.Value.Name; },
                ParentElement = nameColColumn,
            };

            // The && stops item.Value from being read when the row has no value, and Text stays
            // null when either the row or its Name is empty.
            result.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            // This is a runtime type test on whatever Text now holds; if the value is not a
            // StringFormatValueWrapper, no sentence-values attribute is added.
            if (result.Text is StringFormatValueWrapper)
            {
                List<object> attTmpLst = new List<object>();
                // Each format value becomes an object with an empty key and its text, and a value
                // with nothing in it becomes an empty string; two values "A" and an empty one give
                // [{key:"",val:"A"},{key:"",val:""}].
                foreach (IValueWrapper<string> sentValWrap in ((StringFormatValueWrapper)result.Text).Values)
                    attTmpLst.Add(new
                    {
                        key = string.Empty,
                        val = sentValWrap.HasValue ? sentValWrap.Value : string.Empty
                    });
                // The list is stored as a serialized HTML attribute on the span, so the format
                // arguments go out with the rendered markup.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attTmpLst);
            }

            // Unlike the Text line, this checks Name for null, and only enabled nodes get an
            // identifier.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                // The identifier is set on the model node itself, not on the span, and its Name
                // matches the span Id exactly, so the node and the element for row 3 both use the
                // same "..._3" string.
                item.Value.Name.NodeId = new MVCViewElementNodeIdentifier(item.Value.Name)
                {
                    Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList)
                };
            }

            // The span is returned to the caller, which has to attach it to the grid; this method
            // only sets the parent reference.
            return result;
        }

        /// <summary>
        /// Initializes 'MVCViewSpan' with Id 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdFormatCol_spnMatchingResultFormat' in the controller.
        /// </summary>
        /// <param name="formatColColumn">The required parent element by ParentElement property.</param>
        /// <param name="item">item.</param>
        /// <returns>A new 'MVCViewSpan' in the controller.</returns>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListFormatColMatchingResultFormatElement(MVCViewElement formatColColumn, AlneDex.Mvc.Community.Advertising.Models.AdTypeSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {

            // This runs on every call, so once for each row, and always before the span is built.
            this.IncludedScreenCodes.AddIfNew("Community.Advertising.AdTypeFormatType");
            // The translation key is the prefix followed by the enum value's ToString, so a value
            // that prints as "Banner" gives "Community.Advertising.AdTypeFormatType.Banner". This
            // reads item.Value.Format.Value without the HasValue guard used below, so it needs a
            // row whose Format holds a value.
            MVCViewSpan result = new MVCViewSpan("Community.Advertising.AdTypeFormatType." + item.Value.Format.Value.ToString())
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdFormatCol_spnMatchingResultFormat_{0}", rowIdxResultList),
                ValueNode = () => { return item.Value.Format; },
                ParentElement = formatColColumn,
            };

            // Text is the Format node itself, or null when the row or its Format has no value.
            result.Text = item.HasValue && item.Value.Format.HasValue ? item.Value.Format : null;
            if (result.Text is StringFormatValueWrapper)
            {
                List<object> attTmpLst = new List<object>();
                foreach (IValueWrapper<string> sentValWrap in ((StringFormatValueWrapper)result.Text).Values)
                    attTmpLst.Add(new
                    {
                        key = string.Empty,
                        val = sentValWrap.HasValue ? sentValWrap.Value : string.Empty
                    });
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attTmpLst);
            }

            // Same rule as the name column: the NodeId with the matching row Id is set only on a
            // non-null, enabled Format node.
            if (item.HasValue && item.Value.Format != null && item.Value.Format.IsEnabled)
            {
                item.Value.Format.NodeId = new MVCViewElementNodeIdentifier(item.Value.Format)
                {
                    Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdFormatCol_spnMatchingResultFormat_{0}", rowIdxResultList)
                };
            }

            return result;
        }

        /// <summary>
        /// Initializes 'MVCViewSpan' with Id 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDisplayTextOnlyCol_spnMatchingResultDisplayTextOnly' in the controller.
        /// </summary>
        /// <param name="displayTextOnlyColColumn">The required parent element by ParentElement property.</param>
        /// <param name="item">item.</param>
        /// <returns>A new 'MVCViewSpan' in the controller.</returns>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDisplayTextOnlyColMatchingResultDisplayTextOnlyElement(MVCViewElement displayTextOnlyColColumn, AlneDex.Mvc.Community.Advertising.Models.AdTypeSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {

            // This span has no translation key argument, because its text comes from the Yes/No
            // wrappers chosen below and not from an enum key.
            MVCViewSpan result = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDisplayTextOnlyCol_spnMatchingResultDisplayTextOnly_{0}", rowIdxResultList),
                ValueNode = () => { return item.Value.DisplayTextOnly; },
                ParentElement = displayTextOnlyColColumn,
            };

            // The nullable boolean is mapped to a translated sentence: true gives the
            // "Global.Actions.Yes" screen code with the default "Yes", and false gives
            // "Global.Actions.No" with the default "No". Both use the Actions scope. A missing row
            // or value leaves Text null.
            result.Text = item.HasValue && item.Value.DisplayTextOnly.HasValue ? (item.Value.DisplayTextOnly.Value.Value ? new TranslatorValueWrapper() { ScreenCode = "Global.Actions.Yes", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper("Yes") } : new TranslatorValueWrapper() { ScreenCode = "Global.Actions.No", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper("No") }) : null;
            if (result.Text is StringFormatValueWrapper)
            {
                List<object> attTmpLst = new List<object>();
                foreach (IValueWrapper<string> sentValWrap in ((StringFormatValueWrapper)result.Text).Values)
                    attTmpLst.Add(new
                    {
                        key = string.Empty,
                        val = sentValWrap.HasValue ? sentValWrap.Value : string.Empty
                    });
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attTmpLst);
            }

            // The NodeId is given only when the DisplayTextOnly node exists and is enabled, and it
            // uses the same per-row name as the span Id.
            if (item.HasValue && item.Value.DisplayTextOnly != null && item.Value.DisplayTextOnly.IsEnabled)
            {
                item.Value.DisplayTextOnly.NodeId = new MVCViewElementNodeIdentifier(item.Value.DisplayTextOnly)
                {
                    Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDisplayTextOnlyCol_spnMatchingResultDisplayTextOnly_{0}", rowIdxResultList)
                };
            }

            return result;
        }

        /// <summary>
        /// Initializes 'MVCViewSpan' with Id 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol_spnMatchingResultActivationState' in the controller.
        /// </summary>
        /// <param name="activationStateColColumn">The required parent element by ParentElement property.</param>
        /// <param name="item">item.</param>
        /// <returns>A new 'MVCViewSpan' in the controller.</returns>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActivationStateColMatchingResultActivationStateElement(MVCViewElement activationStateColColumn, AlneDex.Mvc.Community.Advertising.Models.AdTypeSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {

            // The BaseState screen code is added on each call, before the span is built, as for
            // the format column.
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
            // The key is "CommonLibrary.Common.BaseState." followed by the state value's ToString,
            // and it needs ActivationState to hold a value, because it is read before any HasValue
            // check.
            MVCViewSpan result = new MVCViewSpan("CommonLibrary.Common.BaseState." + item.Value.ActivationState.Value.ToString())
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol_spnMatchingResultActivationState_{0}", rowIdxResultList),
                ValueNode = () => { return item.Value.ActivationState; },
                ParentElement = activationStateColColumn,
            };

            // Text is the ActivationState node itself, or null when the row or its state has no
            // value.
            result.Text = item.HasValue && item.Value.ActivationState.HasValue ? item.Value.ActivationState : null;
            if (result.Text is StringFormatValueWrapper)
            {
                List<object> attTmpLst = new List<object>();
                foreach (IValueWrapper<string> sentValWrap in ((StringFormatValueWrapper)result.Text).Values)
                    attTmpLst.Add(new
                    {
                        key = string.Empty,
                        val = sentValWrap.HasValue ? sentValWrap.Value : string.Empty
                    });
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attTmpLst);
            }

            // Only an enabled, non-null ActivationState node gets an identifier tied to this row's
            // span Id.
            if (item.HasValue && item.Value.ActivationState != null && item.Value.ActivationState.IsEnabled)
            {
                item.Value.ActivationState.NodeId = new MVCViewElementNodeIdentifier(item.Value.ActivationState)
                {
                    Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol_spnMatchingResultActivationState_{0}", rowIdxResultList)
                };
            }

            return result;
        }

        /// <summary>
        /// Initializes 'MVCViewLink' with Id 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAdTypeDetailCol_lnkAdTypeDetailColLink' in the controller.
        /// </summary>
        /// <param name="adTypeDetailColColumn">The required parent element by ParentElement property.</param>
        /// <param name="item">item.</param>
        /// <returns>A new 'MVCViewLink' in the controller.</returns>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListAdTypeDetailColAdTypeDetailColLinkElement(MVCViewElement adTypeDetailColColumn, AlneDex.Mvc.Community.Advertising.Models.AdTypeSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {

            // One wrapper object serves as help text, title and link text, so all three show the
            // same default "Detail".
            var defValWrap = new StringValueWrapper("Detail");
            // The key is the fixed screen path ending in "@". It has no row index, so every row's
            // link shares it, and only the Id below differs per row.
            MVCViewLink result = new MVCViewLink("Community.Advertising.AdTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAdTypeDetailCol_lnkAdTypeDetailColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAdTypeDetailCol_lnkAdTypeDetailColLink_{0}", rowIdxResultList),
                ParentElement = adTypeDetailColColumn,
                HelpText = defValWrap,
                Title = defValWrap,
                Text = defValWrap,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
            };

            // Text here is always the StringValueWrapper set above, so this branch runs only if
            // that type is a StringFormatValueWrapper.
            if (result.Text is StringFormatValueWrapper)
            {
                List<object> attTmpLst = new List<object>();
                foreach (IValueWrapper<string> sentValWrap in ((StringFormatValueWrapper)result.Text).Values)
                    attTmpLst.Add(new
                    {
                        key = string.Empty,
                        val = sentValWrap.HasValue ? sentValWrap.Value : string.Empty
                    });
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attTmpLst);
            }

            // The arguments pass the row's Id together with the current page name and URL from the
            // model, so the link carries where it was opened from.
            MVCViewArgumentCollection args = new MVCViewArgumentCollection(new[] { new MVCViewArgument { Name = "id", Value = item.Value.Id }, new MVCViewArgument { Name = "prevCtxLbl", Value = this.Model.CurrentPageName }, new MVCViewArgument { Name = "prevCtxUrl", Value = this.Model.CurrentUrl } });
            // The URL is built once, at this point, from AREA_NAME, "AdTypeDetail", "Detail" and
            // these arguments, then wrapped as a fixed string. Later changes to the model do not
            // change it.
            result.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "AdTypeDetail", "Detail", args, false, null));

            // The "AdTypeDetail.Detail" action configuration is applied to the link after Href is
            // set, and it is the last step before the link is returned.
            GetServiceActionConfiguration(new[] { "AdTypeDetail.Detail" }, result);
            return result;
        }

        #endregion

    }
}
