/*
 * Builds the view elements for one row of the result list grid, one per column: a span with the
 * row's name, a span showing Yes or No for the main-model flag, and an edit link. Each builder
 * takes the column element as parent, the row's value node and the row index, and appends the
 * index to every element Id so ids stay distinct across rows. The two span builders also put a
 * node identifier carrying that same Id onto the model's value node when the node is enabled,
 * which ties the model field to its rendered span. All three builders serialize the format values
 * into a data attribute when the element's text is a format wrapper, and the edit link targets the
 * Update action of WeightingModelEdit with the current page and the row's Id as arguments.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.AbstractFactories;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contents;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Providers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.EvaluationManagement.Mvc;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.ViewElements.Components;
using AlneDex.EvaluationManagement.Mvc.Evaluation.ViewElements.Components.Generated;
using AlneDex.EvaluationManagement.Mvc.Evaluation.ViewElements.Extensions;
using AlneDex.EvaluationManagement.Mvc.Evaluation.ViewElements.Extensions.Generated;
using AlneDex.EvaluationManagement.Mvc.Evaluation.ViewElements.Triggers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.ViewModels;
using AlneDex.EvaluationManagement.Services.Contracts.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.Base;
using AlneDex.Mvc.Marketplace.TenderingSupport.Helpers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Generated;
using CommonLibrary = Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements.CommonLibrary;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class WeightingModelManagementControllerGenerated : EvaluationManagementManagementControllerBase<WeightingModelManagementModel>
    {
        /// <summary>
        /// Initializes the <code>NameCol.MatchingResultName</code> element of the <code>NameCol</code> column.
        /// </summary>
        /// <param name="nameColColumn">
        /// The <code> Col</code> element of the <code>NameCol</code> column.
        /// </param>
        /// <param name="item">
        /// The <code>WeightingModelSearchQueryResultSetModel</code> value node to initialize against.
        /// </param>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, WeightingModelSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // The Id gets the row index as a suffix, so rowIdxResultList 3 gives an Id ending in
            // spnMatchingResultName_3. ValueNode is a lambda that reads item.Value.Name when it is
            // called, not when the span is built.
            MVCViewSpan matchingResultName_Element = new MVCViewSpan() {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Name,
                ParentElement = nameColColumn
            };
            // Text is null when the row has no value or the name has no value. Short-circuiting
            // means item.Value is only read once item.HasValue is true.
            matchingResultName_Element.Text = (item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null);
            // When the name text is a format wrapper, each of its values is written as a pair with
            // an empty key, and a value without HasValue becomes an empty string. The list is then
            // serialized into the data-sentencevalues attribute. A null Text fails the type test,
            // so nothing is added.
            if (matchingResultName_Element.Text is StringFormatValueWrapper) {
                var sentenceValuesList = new List<object>();
                var formatString = matchingResultName_Element.Text as StringFormatValueWrapper;
                foreach (var value in formatString.Values) {
                    sentenceValuesList.Add(new
                    {
                        key = string.Empty,
                        value = value.HasValue ? value.Value : string.Empty,
                    });
                }
                matchingResultName_Element.Attributes["data-sentencevalues"] = sentenceValuesList.SerializeToHtmlAttribute();
            }
            // The null test runs before IsEnabled, so a missing Name skips the identifier instead
            // of throwing. The identifier's Name is the same string as the span's Id, so the model
            // node and the span share one key.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled) {
                MVCViewElementNodeIdentifier matchingResultName_Identifier = new MVCViewElementNodeIdentifier(item.Value.Name);
                matchingResultName_Identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
                item.Value.Name.NodeId = matchingResultName_Identifier;
            }
            return matchingResultName_Element;
        }
        /// <summary>
        /// Initializes the <code>IsMainModelCol.MatchingResultIsMainModel</code> element of the <code>IsMainModelCol</code> column.
        /// </summary>
        /// <param name="isMainModelColColumn">
        /// The <code> Col</code> element of the <code>IsMainModelCol</code> column.
        /// </param>
        /// <param name="item">
        /// The <code>WeightingModelSearchQueryResultSetModel</code> value node to initialize against.
        /// </param>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListIsMainModelColMatchingResultIsMainModelElement(MVCViewElement isMainModelColColumn, WeightingModelSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            MVCViewSpan matchingResultIsMainModel_Element = new MVCViewSpan() {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIsMainModelCol_spnMatchingResultIsMainModel_{0}", rowIdxResultList),
                ValueNode = () => item.Value.IsMainModel,
                ParentElement = isMainModelColColumn
            };
            // True maps to the translator entry Global.Actions.Yes and false to Global.Actions.No,
            // each with an English default used as its fallback text. When the row or the flag has
            // no value, Text is null and the span has no text.
            matchingResultIsMainModel_Element.Text = (item.HasValue && item.Value.IsMainModel.HasValue ? item.Value.IsMainModel.Value.Value == true ? new TranslatorValueWrapper{
			    ScreenCode = @"Global.Actions.Yes",
			    DefaultValue = new StringValueWrapper("Yes"),
			    ScopeCode = SentenceTypeDataContract.ControlText,
			} : new TranslatorValueWrapper{
			    ScreenCode = @"Global.Actions.No",
			    DefaultValue = new StringValueWrapper("No"),
			    ScopeCode = SentenceTypeDataContract.ControlText,
			} : null);
            // This is the same format-value export as the name span. It only adds the attribute
            // when the chosen text is a format wrapper.
            if (matchingResultIsMainModel_Element.Text is StringFormatValueWrapper) {
                var sentenceValuesList = new List<object>();
                var formatString = matchingResultIsMainModel_Element.Text as StringFormatValueWrapper;
                foreach (var value in formatString.Values) {
                    sentenceValuesList.Add(new
                    {
                        key = string.Empty,
                        value = value.HasValue ? value.Value : string.Empty,
                    });
                }
                matchingResultIsMainModel_Element.Attributes["data-sentencevalues"] = sentenceValuesList.SerializeToHtmlAttribute();
            }
            // This mirrors the name span. An enabled flag node gets an identifier whose Name
            // equals this span's Id, built from the same row index.
            if (item.HasValue && item.Value.IsMainModel != null && item.Value.IsMainModel.IsEnabled) {
                MVCViewElementNodeIdentifier matchingResultIsMainModel_Identifier = new MVCViewElementNodeIdentifier(item.Value.IsMainModel);
                matchingResultIsMainModel_Identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIsMainModelCol_spnMatchingResultIsMainModel_{0}", rowIdxResultList);
                item.Value.IsMainModel.NodeId = matchingResultIsMainModel_Identifier;
            }
            return matchingResultIsMainModel_Element;
        }
        /// <summary>
        /// Initializes the <code>EditCol.EditColLink</code> element of the <code>EditCol</code> column.
        /// </summary>
        /// <param name="editColColumn">
        /// The <code> Col</code> element of the <code>EditCol</code> column.
        /// </param>
        /// <param name="item">
        /// The <code>WeightingModelSearchQueryResultSetModel</code> value node to initialize against.
        /// </param>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, WeightingModelSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // One wrapper is shared as help text, title and text, so all three show Edit.
            StringValueWrapper defaultValue = new StringValueWrapper(@"Edit");
            MVCViewLink editColLink_Element = new MVCViewLink(@"EvaluationManagement.Evaluation.WeightingModelManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@") {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList),
                ParentElement = editColColumn,
                HelpText = defaultValue,
                Title = defaultValue,
                Text = defaultValue,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                    // The delegate always yields false, so the link never asks to open in a new
                    // window.
                    return false;
                })
            };
            // This is the same export as the spans. It only runs if the shared Edit wrapper is a
            // format wrapper.
            if (editColLink_Element.Text is StringFormatValueWrapper) {
                var sentenceValuesList = new List<object>();
                var formatString = editColLink_Element.Text as StringFormatValueWrapper;
                foreach (var value in formatString.Values) {
                    sentenceValuesList.Add(new
                    {
                        key = string.Empty,
                        value = value.HasValue ? value.Value : string.Empty,
                    });
                }
                editColLink_Element.Attributes["data-sentencevalues"] = sentenceValuesList.SerializeToHtmlAttribute();
            }
            // prevCtxLbl and prevCtxUrl carry the current page name and URL, and weightingModel
            // carries the row's Id. Building the arguments reads item.Value.Id without a HasValue
            // check, so this builder expects the row to have a value.
            MVCViewArgumentCollection editColLink_Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
	            new MVCViewArgument{
	                Name = "prevCtxLbl",
	                Value = Model.CurrentPageName
	            },
	            new MVCViewArgument{
	                Name = "prevCtxUrl",
	                Value = Model.CurrentUrl
	            },
	            new MVCViewArgument{
	                Name = "weightingModel",
	                Value = item.Value.Id
	            }
	        });
            // The Href points to the Update action of the WeightingModelEdit controller in this
            // controller's area. The argument collection above is passed with it.
            editColLink_Element.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, @"WeightingModelEdit", @"Update", editColLink_Arguments, false));
            // The link is handed to GetServiceActionConfiguration together with the key
            // WeightingModelEdit.Update. That key names the same controller and action as the
            // Href, so the two must be changed together.
            GetServiceActionConfiguration(new string[] {
	            "WeightingModelEdit.Update"
	        }, editColLink_Element);
            return editColLink_Element;
        }
    }
}
