/*
 * Builds the per-row view elements for the result grid of the company type profile management
 * page. Three methods return read-only spans for a result's reference, name and state, and two
 * return links to the CompanyTypeProfileEdit controller's Update and Detail actions. Each method
 * receives the grid column element as parent, the row's result node and the row index, and appends
 * that index to the element Id. The spans take their text from the row value, add a JSON
 * "data-sentencevalues" attribute when that text is a format wrapper, and stamp enabled values
 * with a node identifier named after the element Id. The links build their URL from the row's Id
 * and the current page, then pass the link and a matching action key to
 * GetServiceActionConfiguration.
 */
using System.Collections.Generic;
using System.Net.Mail;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.DataObjects;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.DataObjects;
using Fenlalio.CommonLibrary.MvcBase.Services.Contracts.Client;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCAttributesEngine;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.WebResources;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.EFileService;
using Fenlalio.CommonLibrary.Services.Contracts.EPForms;
using Fenlalio.ReferenceData.Mvc.Client.Models.Common;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Mvc.Client.Enums;
using Fenlalio.Translator.Mvc.Client.Models;
using Fenlalio.Translator.Mvc.Client.Translators;

using AlneDex.Mvc.Community.Base.Controllers;
using AlneDex.Mvc.Community.Base.Models;
using AlneDex.Mvc.Community.Base.Models.Generated;
using AlneDex.Mvc.Community.Companies.MetaModels;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Hidden.Models;
using AlneDex.Mvc.Community.Hidden.Models.Generated;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.CompanyTypeProfile;
using AlneDex.Services.Community.Contracts.CompanyTypeProfile.Operations;
using AlneDex.Services.Community.Contracts.CompanyTypeProfileDataContracts;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyTypeProfileManagementControllerGenerated : CommunityManagementControllerBase<CompanyTypeProfileManagementModel>
    {
        #region Rows

        #region [CompanyTypeProfileManagement_MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_resultListWF]
        /// <summary>
        /// Builds the reference cell for one row. ValueNode is a lambda, so item.Value.Reference is
        /// read each time the element invokes it, not when the span is built.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement(MVCViewElement referenceColColumn, CompanyTypeProfileSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // No resource key is passed here, unlike the state span, so the shown text is the
            // reference value itself.
            MVCViewSpan spnMatchingResultReference = new MVCViewSpan(null)
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_spnMatchingResultReference_{rowIdxResultList}",
                ValueNode = () => item.Value.Reference,
                ParentElement = referenceColColumn
            };

            // The item.HasValue test comes first, so an empty row never reaches item.Value. Text
            // becomes null when either the row or its reference has no value.
            spnMatchingResultReference.Text = (item.HasValue && item.Value.Reference.HasValue) ? item.Value.Reference : null;
            // A format wrapper's values become objects with an empty tag, and missing values
            // become empty strings. For example, values "A" and one missing value produce
            // [{tag:"",value:"A"},{tag:"",value:""}], which is serialized into the attribute.
            if (spnMatchingResultReference.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var swp = spnMatchingResultReference.Text as StringFormatValueWrapper;
                foreach (var value in swp.Values)
                {
                    sentenceValues.Add(new {
                        tag = string.Empty,
                        value = value.HasValue ? value.Value : string.Empty
                    });
                }
                spnMatchingResultReference.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Reference is checked against null before IsEnabled is read. Only enabled values get
            // a node identifier, and its Name is set to exactly the span Id, which ties the model
            // value to the rendered element for this row.
            if (item.HasValue && item.Value.Reference != null && item.Value.Reference.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.Reference);
                nodeId.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_spnMatchingResultReference_{rowIdxResultList}";
                item.Value.Reference.NodeId = nodeId;
            }

            return spnMatchingResultReference;
        }

        /// <summary>
        /// Builds the name cell with the same steps as the reference cell, using item.Value.Name
        /// and an Id that ends in the row index.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, CompanyTypeProfileSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewSpan spnMatchingResultName = new MVCViewSpan(null)
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{rowIdxResultList}",
                ValueNode = () => item.Value.Name,
                ParentElement = nameColColumn
            };

            // Null when the row or its name has no value, so the span then shows no text.
            spnMatchingResultName.Text = (item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null;
            if (spnMatchingResultName.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var swp = spnMatchingResultName.Text as StringFormatValueWrapper;
                foreach (var value in swp.Values)
                {
                    sentenceValues.Add(new {
                        tag = string.Empty,
                        value = value.HasValue ? value.Value : string.Empty
                    });
                }
                spnMatchingResultName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // The null check must precede IsEnabled. The identifier Name must stay identical to
            // the span Id for the link between value and element to hold.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
                nodeId.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{rowIdxResultList}";
                item.Value.Name.NodeId = nodeId;
            }

            return spnMatchingResultName;
        }

        /// <summary>
        /// Builds the state cell. Unlike the other two spans, its label comes from a per-state
        /// resource key rather than from the raw value.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, CompanyTypeProfileSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // This runs once per row with the same code string, so the collection sees it
            // repeatedly, and AddIfNew is what handles the repeats.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
            // The span's resource key is "CommonLibrary.Common.BaseState." followed by the state
            // value, so each state gets its own translated label. For example, a state value of
            // Active looks up "CommonLibrary.Common.BaseState.Active". A row without a value or
            // state gets no key.
            MVCViewSpan spnMatchingResultState = new MVCViewSpan(item.HasValue && item.Value.State.HasValue ? "CommonLibrary.Common.BaseState." + item.Value.State.Value : null)
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{rowIdxResultList}",
                ValueNode = () => item.Value.State,
                ParentElement = stateColColumn
            };

            // Text is still set to the state wrapper, while the resource key passed to the
            // constructor supplies the translated label.
            spnMatchingResultState.Text = (item.HasValue && item.Value.State.HasValue) ? item.Value.State : null;
            if (spnMatchingResultState.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var swp = spnMatchingResultState.Text as StringFormatValueWrapper;
                foreach (var value in swp.Values)
                {
                    sentenceValues.Add(new {
                        tag = string.Empty,
                        value = value.HasValue ? value.Value : string.Empty
                    });
                }
                spnMatchingResultState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Same guard order as the other spans: null check, then IsEnabled, then an identifier
            // named after this row's span Id.
            if (item.HasValue && item.Value.State != null && item.Value.State.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.State);
                nodeId.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{rowIdxResultList}";
                item.Value.State.NodeId = nodeId;
            }

            return spnMatchingResultState;
        }

        /// <summary>
        /// Builds the Edit link for one row, targeting CompanyTypeProfileEdit.Update for that row's
        /// Id.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, CompanyTypeProfileSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The one wrapper is shared by HelpText, Title and Text, so changing it changes all
            // three. OpenInNewWindow below is a delegate that always returns false, so the link
            // opens in the same window.
            var linkText = new StringValueWrapper("Edit");
            var editColLink = new MVCViewLink("Community.Companies.CompanyTypeProfileManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{rowIdxResultList}",
                ParentElement = editColColumn,
                HelpText = linkText,
                Title = linkText,
                Text = linkText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
            };

            if (editColLink.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var swp = editColLink.Text as StringFormatValueWrapper;
                foreach (var value in swp.Values)
                {
                    sentenceValues.Add(new {
                        tag = string.Empty,
                        value = value.HasValue ? value.Value : string.Empty
                    });
                }
                editColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // item.Value.Id is read without a HasValue check, so this method expects a row that
            // has a value. prevCtxLbl and prevCtxUrl pass the current page's name and URL to the
            // target action.
            var editColLinkArgs = new MVCViewArgumentCollection(new[] {
                new MVCViewArgument
                {
                    Name = "id",
                    Value = item.Value.Id
                },
                new MVCViewArgument
                {
                    Name = "prevCtxLbl",
                    Value = Model.CurrentPageName
                },
                new MVCViewArgument
                {
                    Name = "prevCtxUrl",
                    Value = Model.CurrentUrl
                } });

            // The URL is built in this controller's area with no model key, pointing at the Update
            // action with the three arguments above.
            editColLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(modelKey: null, areaName: AREA_NAME, 
                controllerName: "CompanyTypeProfileEdit", 
                actionName: "Update", 
                arguments: editColLinkArgs));

            // The action key names the same controller and action as the URL. If the link target
            // changes, this key has to change with it.
            GetServiceActionConfiguration(new [] { 
                "CompanyTypeProfileEdit.Update"
             }, editColLink);

            return editColLink;
        }

        /// <summary>
        /// Builds the Detail link for one row. It matches the Edit link except for the text, Id,
        /// resource key and the Detail action.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, CompanyTypeProfileSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // As with the Edit link, one wrapper serves as help text, title and text, and the link
            // opens in the same window.
            var linkText = new StringValueWrapper("Detail");
            var detailColLink = new MVCViewLink("Community.Companies.CompanyTypeProfileManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{rowIdxResultList}",
                ParentElement = detailColColumn,
                HelpText = linkText,
                Title = linkText,
                Text = linkText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
            };

            if (detailColLink.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var swp = detailColLink.Text as StringFormatValueWrapper;
                foreach (var value in swp.Values)
                {
                    sentenceValues.Add(new {
                        tag = string.Empty,
                        value = value.HasValue ? value.Value : string.Empty
                    });
                }
                detailColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // As with the Edit link, Id is read from item.Value without a HasValue check, and the
            // previous page's name and URL travel with it.
            var detailColLinkArgs = new MVCViewArgumentCollection(new[] {
                new MVCViewArgument
                {
                    Name = "id",
                    Value = item.Value.Id
                },
                new MVCViewArgument
                {
                    Name = "prevCtxLbl",
                    Value = Model.CurrentPageName
                },
                new MVCViewArgument
                {
                    Name = "prevCtxUrl",
                    Value = Model.CurrentUrl
                } });

            // The URL points at CompanyTypeProfileEdit.Detail in this area, using the row Id plus
            // the previous-context arguments.
            detailColLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(modelKey: null, areaName: AREA_NAME, 
                controllerName: "CompanyTypeProfileEdit", 
                actionName: "Detail", 
                arguments: detailColLinkArgs));

            // The key "CompanyTypeProfileEdit.Detail" matches the Href's controller and action and
            // must be kept in step with it.
            GetServiceActionConfiguration(new [] { 
                "CompanyTypeProfileEdit.Detail"
             }, detailColLink);

            return detailColLink;
        }

        #endregion [CompanyTypeProfileManagement_MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_resultListWF]

        #endregion Rows
    }
}
