using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Web;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Linq;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated {
    /// <summary>
    /// The generic implementation of SkinManagementController.
    /// </summary>
    /// <seealso cref="Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase&lt;AlneDex.Mvc.Community.Administration.Models.SkinManagementModel&gt;" />
    public abstract partial class SkinManagementControllerGenerated : CommunityManagementControllerBase<SkinManagementModel> {

        /// <summary>
        /// Initializes MainTable&#95;trRowMiddle&#95;tdCell1&#95;frmForm&#95;trGridRow&#95;tdCell1&#95;grdResultList&#95;tdCodeCol&#95;spnMatchingResultCode partial element.
        /// </summary>
        /// <param name="codeColColumn">The codeColColumn parameter.</param>
        /// <param name="item">The item parameter.</param>
        /// <returns>The initialized MainTable&#95;trRowMiddle&#95;tdCell1&#95;frmForm&#95;trGridRow&#95;tdCell1&#95;grdResultList&#95;tdCodeCol&#95;spnMatchingResultCode partial element.</returns>
        [GeneratedCode("CodeGenerator", "3.0")]
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCodeColMatchingResultCodeElement(MVCViewElement codeColColumn, SkinSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            MVCViewSpan matchingResultCodeElem = new MVCViewSpan(null) {
                Controller = this, 
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCodeCol_spnMatchingResultCode_{0}", rowIdxResultList),
                ValueNode = delegate {
                                return item.Value.Code;
                            },
                ParentElement = codeColColumn
            };
			matchingResultCodeElem.Text = (item.HasValue && item.Value.Code.HasValue) ? item.Value.Code : null;
			
            if (matchingResultCodeElem.Text is StringFormatValueWrapper) {
                            var matchingResultCodeSentenceWrappers = new List<dynamic>();
                            StringFormatValueWrapper matchingResultCodeSentence = matchingResultCodeElem.Text as StringFormatValueWrapper;
                            foreach (var value in matchingResultCodeSentence.Values) {
                                matchingResultCodeSentenceWrappers.Add(new { prefix=string.Empty, value=value.HasValue ? value.Value : string.Empty });
                            }
                            matchingResultCodeElem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(matchingResultCodeSentenceWrappers);
                        }
			
            if( item.HasValue && !ReferenceEquals( item.Value.Code, null )&& item.Value.Code.IsEnabled) {
                                var matchingResultCodeId = new MVCViewElementNodeIdentifier(item.Value.Code);
                                matchingResultCodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCodeCol_spnMatchingResultCode_{0}", rowIdxResultList);
                                item.Value.Code.NodeId =  matchingResultCodeId;
                            }
            return matchingResultCodeElem;
        }

        /// <summary>
        /// Initializes MainTable&#95;trRowMiddle&#95;tdCell1&#95;frmForm&#95;trGridRow&#95;tdCell1&#95;grdResultList&#95;tdNameCol&#95;spnMatchingResultName partial element.
        /// </summary>
        /// <param name="nameColColumn">The nameColColumn parameter.</param>
        /// <param name="item">The item parameter.</param>
        /// <returns>The initialized MainTable&#95;trRowMiddle&#95;tdCell1&#95;frmForm&#95;trGridRow&#95;tdCell1&#95;grdResultList&#95;tdNameCol&#95;spnMatchingResultName partial element.</returns>
        [GeneratedCode("CodeGenerator", "3.0")]
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, SkinSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            MVCViewSpan matchingResultNameElem = new MVCViewSpan(null) {
                Controller = this, 
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList),
                ValueNode = delegate {
                                return item.Value.Name;
                            },
                ParentElement = nameColColumn
            };
			matchingResultNameElem.Text = (item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null;
			
            if (matchingResultNameElem.Text is StringFormatValueWrapper) {
                            var matchingResultNameSentenceWrappers = new List<dynamic>();
                            StringFormatValueWrapper matchingResultNameSentence = matchingResultNameElem.Text as StringFormatValueWrapper;
                            foreach (var value in matchingResultNameSentence.Values) {
                                matchingResultNameSentenceWrappers.Add(new { prefix=string.Empty, value=value.HasValue ? value.Value : string.Empty });
                            }
                            matchingResultNameElem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(matchingResultNameSentenceWrappers);
                        }
			
            if( item.HasValue && !ReferenceEquals( item.Value.Name, null )&& item.Value.Name.IsEnabled) {
                                var matchingResultNameId = new MVCViewElementNodeIdentifier(item.Value.Name);
                                matchingResultNameId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
                                item.Value.Name.NodeId =  matchingResultNameId;
                            }
            return matchingResultNameElem;
        }

        /// <summary>
        /// Initializes MainTable&#95;trRowMiddle&#95;tdCell1&#95;frmForm&#95;trGridRow&#95;tdCell1&#95;grdResultList&#95;tdDescriptionCol&#95;spnMatchingResultDescription partial element.
        /// </summary>
        /// <param name="descriptionColColumn">The descriptionColColumn parameter.</param>
        /// <param name="item">The item parameter.</param>
        /// <returns>The initialized MainTable&#95;trRowMiddle&#95;tdCell1&#95;frmForm&#95;trGridRow&#95;tdCell1&#95;grdResultList&#95;tdDescriptionCol&#95;spnMatchingResultDescription partial element.</returns>
        [GeneratedCode("CodeGenerator", "3.0")]
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(MVCViewElement descriptionColColumn, SkinSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            MVCViewSpan matchingResultDescriptionElem = new MVCViewSpan(null) {
                Controller = this, 
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList),
                ValueNode = delegate {
                                return item.Value.Description;
                            },
                ParentElement = descriptionColColumn
            };
			matchingResultDescriptionElem.Text = (item.HasValue && item.Value.Description.HasValue) ? item.Value.Description : null;
			
            if (matchingResultDescriptionElem.Text is StringFormatValueWrapper) {
                            var matchingResultDescriptionSentenceWrappers = new List<dynamic>();
                            StringFormatValueWrapper matchingResultDescriptionSentence = matchingResultDescriptionElem.Text as StringFormatValueWrapper;
                            foreach (var value in matchingResultDescriptionSentence.Values) {
                                matchingResultDescriptionSentenceWrappers.Add(new { prefix=string.Empty, value=value.HasValue ? value.Value : string.Empty });
                            }
                            matchingResultDescriptionElem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(matchingResultDescriptionSentenceWrappers);
                        }
			
            if( item.HasValue && !ReferenceEquals( item.Value.Description, null )&& item.Value.Description.IsEnabled) {
                                var matchingResultDescriptionId = new MVCViewElementNodeIdentifier(item.Value.Description);
                                matchingResultDescriptionId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList);
                                item.Value.Description.NodeId =  matchingResultDescriptionId;
                            }
            return matchingResultDescriptionElem;
        }

        /// <summary>
        /// Initializes MainTable&#95;trRowMiddle&#95;tdCell1&#95;frmForm&#95;trGridRow&#95;tdCell1&#95;grdResultList&#95;tdStateCol&#95;spnMatchingResultState partial element.
        /// </summary>
        /// <param name="stateColColumn">The stateColColumn parameter.</param>
        /// <param name="item">The item parameter.</param>
        /// <returns>The initialized MainTable&#95;trRowMiddle&#95;tdCell1&#95;frmForm&#95;trGridRow&#95;tdCell1&#95;grdResultList&#95;tdStateCol&#95;spnMatchingResultState partial element.</returns>
        [GeneratedCode("CodeGenerator", "3.0")]
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, SkinSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
                        var matchingResultStateElemScreenCodeSegment = "CommonLibrary.Common.BaseState." +  (item.Value.State).Value;
            MVCViewSpan matchingResultStateElem = new MVCViewSpan(matchingResultStateElemScreenCodeSegment) {
                Controller = this, 
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList),
                ValueNode = delegate {
                                return item.Value.State;
                            },
                ParentElement = stateColColumn
            };
			matchingResultStateElem.Text = (item.HasValue && item.Value.State.HasValue) ? item.Value.State : null;
			
            if (matchingResultStateElem.Text is StringFormatValueWrapper) {
                            var matchingResultStateSentenceWrappers = new List<dynamic>();
                            StringFormatValueWrapper matchingResultStateSentence = matchingResultStateElem.Text as StringFormatValueWrapper;
                            foreach (var value in matchingResultStateSentence.Values) {
                                matchingResultStateSentenceWrappers.Add(new { prefix=string.Empty, value=value.HasValue ? value.Value : string.Empty });
                            }
                            matchingResultStateElem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(matchingResultStateSentenceWrappers);
                        }
			
            if( item.HasValue && !ReferenceEquals( item.Value.State, null )&& item.Value.State.IsEnabled) {
                                var matchingResultStateId = new MVCViewElementNodeIdentifier(item.Value.State);
                                matchingResultStateId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
                                item.Value.State.NodeId =  matchingResultStateId;
                            }
            return matchingResultStateElem;
        }

        /// <summary>
        /// Initializes MainTable&#95;trRowMiddle&#95;tdCell1&#95;frmForm&#95;trGridRow&#95;tdCell1&#95;grdResultList&#95;tdEditCol&#95;lnkEditColLink partial element.
        /// </summary>
        /// <param name="editColColumn">The editColColumn parameter.</param>
        /// <param name="item">The item parameter.</param>
        /// <returns>The initialized MainTable&#95;trRowMiddle&#95;tdCell1&#95;frmForm&#95;trGridRow&#95;tdCell1&#95;grdResultList&#95;tdEditCol&#95;lnkEditColLink partial element.</returns>
        [GeneratedCode("CodeGenerator", "3.0")]
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, SkinSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            var editColLinkText = new StringValueWrapper("Edit");
            MVCViewLink editColLink = new MVCViewLink("Community.Administration.SkinManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@") {
                Controller = this, 
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList),
                IsVisible = new DelegateValueWrapper<bool?>(
				delegate {
					return object.Equals((item.Value.IsLocked).Value, false);
				}),
                ParentElement = editColColumn,
                HelpText = editColLinkText,
                Title = editColLinkText,
                Text = editColLinkText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false; })
            };
			
            if (editColLink.Text is StringFormatValueWrapper) {
                            var editColLinkSentenceWrappers = new List<dynamic>();
                            StringFormatValueWrapper editColLinkSentence = editColLink.Text as StringFormatValueWrapper;
                            foreach (var value in editColLinkSentence.Values) {
                                editColLinkSentenceWrappers.Add(new { prefix=string.Empty, value=value.HasValue ? value.Value : string.Empty });
                            }
                            editColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(editColLinkSentenceWrappers);
                        }
			
            MVCViewArgumentCollection args = new MVCViewArgumentCollection(new[] {
				new MVCViewArgument() { Name = "id", Value = item.Value.Id },
				new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName },
				new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl }
			});

			editColLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "SkinEdition", "Update", args));
                        GetServiceActionConfiguration(new[] { "SkinEdition.Update" }, editColLink);
                        return editColLink;
        }
    }
}
