/*
 * Builds the view elements for single cells of the company feedback search result grid: a
 * feedback-type span, the company author and selected company name spans, and two opposing labels
 * for the act-number column. Each method takes the parent column element, one result row and its
 * index, and returns a new span or label whose Id ends in that index. The element reads its model
 * field later through a deferred ValueNode delegate, and Text holds the field's value wrapper, or
 * null when the row or field is empty. Format wrappers also get their values serialized into a
 * "data-sentencevalues" attribute. Enabled model fields have their NodeId pointed back at the
 * element's name, which links the field to the element that shows it.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    #region CompanyFeedbackManagementControllerGenerated
    
    public abstract partial class CompanyFeedbackManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackManagementModel>
    {
        /// <summary>
        /// Builds the feedback-type cell for one result row. The span's resource key is
        /// "Community.Directory.CompanyFeedbackType." plus the row's type value; a row or type
        /// without a value renders an empty cell.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTypeColMatchingResultTypeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement typeColColumn, AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Registers the screen code that matches the prefix of the span's resource key below;
            // this runs once for every rendered row.
            this.IncludedScreenCodes.AddIfNew("Community.Directory.CompanyFeedbackType");
            // The key ends in the row's type value, so a type printing as X gives
            // "Community.Directory.CompanyFeedbackType.X". The Id for row 3 ends in
            // "_spnMatchingResultType_3". The ValueNode delegate captures item and runs only when
            // the element reads it, not here.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan returnValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Directory.CompanyFeedbackType." + (item.HasValue ? item.Value.Type.Value.ToString() : string.Empty)) { Controller = this, Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTypeCol_spnMatchingResultType_{0}", rowIdxResultList), ValueNode = delegate() {
                    return item.Value.Type;
                }
                , ParentElement = typeColColumn };
            // Text is the model's value wrapper itself, not a copied string, so the span shows
            // whatever the wrapper holds when it renders. It is null when the row or its type has
            // no value.
            returnValue.Text = ((item.HasValue && item.Value.Type.HasValue) ? item.Value.Type : null);
            // Only format wrappers carry positional values. Each value becomes one entry in the
            // attribute, in the wrapper's order, so the client side can fill in the sentence.
            if ((returnValue.Text is StringFormatValueWrapper))
            {
                List<object> sentenceValuesTextDictList = new List<object>();
                StringFormatValueWrapper sentenceValuesTextSFormatWrapper = returnValue.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> sentenceValuesTextWrapperItem in sentenceValuesTextSFormatWrapper.Values)
                {
                    // Key is always empty, and a value that is missing is written as an empty
                    // string, so the list keeps one entry per position. For example, values "a"
                    // and missing give two entries with Values "a" and "".
                    sentenceValuesTextDictList.Add(new { Key = string.Empty, Value = (sentenceValuesTextWrapperItem.HasValue ? sentenceValuesTextWrapperItem.Value : string.Empty) });
                }
                returnValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesTextDictList);
            }
            // Fields that are null or disabled keep their current NodeId; only an enabled field is
            // linked to this span.
            if (item.HasValue)
            {
                if ((item.Value.Type != null))
                {
                    if (item.Value.Type.IsEnabled)
                    {
                        MVCViewElementNodeIdentifier sentenceValueNodeIdentifierByItemType = new MVCViewElementNodeIdentifier(item.Value.Type);
                        // The name repeats the span's Id pattern and the row index exactly.
                        // Changing either format string alone breaks the link between the model
                        // field and this element.
                        sentenceValueNodeIdentifierByItemType.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTypeCol_spnMatchingResultType_{0}", rowIdxResultList);
                        item.Value.Type.NodeId = sentenceValueNodeIdentifierByItemType;
                    }
                }
            }
            return returnValue;
            
        }
        
        /// <summary>
        /// Builds the company author name span for one row. It uses no resource key, so the text
        /// comes straight from the row's author name wrapper.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCompanyAuthorColMatchingResultCompanyAuthorNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement companyAuthorColColumn, AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan returnValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) { Controller = this, Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCompanyAuthorCol_spnMatchingResultCompanyAuthorName_{0}", rowIdxResultList), ValueNode = delegate() {
                    return item.Value.CompanyAuthorName;
                }
                , ParentElement = companyAuthorColColumn };
            // A row without a value, or an author name without a value, leaves Text null and the
            // cell empty.
            returnValue.Text = ((item.HasValue && item.Value.CompanyAuthorName.HasValue) ? item.Value.CompanyAuthorName : null);
            if ((returnValue.Text is StringFormatValueWrapper))
            {
                List<object> sentenceValuesTextDictList = new List<object>();
                StringFormatValueWrapper sentenceValuesTextSFormatWrapper = returnValue.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> sentenceValuesTextWrapperItem in sentenceValuesTextSFormatWrapper.Values)
                {
                    sentenceValuesTextDictList.Add(new { Key = string.Empty, Value = (sentenceValuesTextWrapperItem.HasValue ? sentenceValuesTextWrapperItem.Value : string.Empty) });
                }
                returnValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesTextDictList);
            }
            if (item.HasValue)
            {
                if ((item.Value.CompanyAuthorName != null))
                {
                    if (item.Value.CompanyAuthorName.IsEnabled)
                    {
                        // Linking works the same way as for the type span, and the name matches
                        // the Id given to this span.
                        MVCViewElementNodeIdentifier sentenceValueNodeIdentifierByItemCompanyAuthorName = new MVCViewElementNodeIdentifier(item.Value.CompanyAuthorName);
                        sentenceValueNodeIdentifierByItemCompanyAuthorName.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCompanyAuthorCol_spnMatchingResultCompanyAuthorName_{0}", rowIdxResultList);
                        item.Value.CompanyAuthorName.NodeId = sentenceValueNodeIdentifierByItemCompanyAuthorName;
                    }
                }
            }
            return returnValue;
            
        }
        
        /// <summary>
        /// Builds the selected company name span for the company target column, with the same
        /// binding, format-attribute and linking steps as the author span.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCompanyTargetColMatchingResultSelectedCompanyNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement companyTargetColColumn, AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan returnValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) { Controller = this, Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCompanyTargetCol_spnMatchingResultSelectedCompanyName_{0}", rowIdxResultList), ValueNode = delegate() {
                    return item.Value.SelectedCompanyName;
                }
                , ParentElement = companyTargetColColumn };
            // Text is null unless both the row and its selected company name have values.
            returnValue.Text = ((item.HasValue && item.Value.SelectedCompanyName.HasValue) ? item.Value.SelectedCompanyName : null);
            if ((returnValue.Text is StringFormatValueWrapper))
            {
                List<object> sentenceValuesTextDictList = new List<object>();
                StringFormatValueWrapper sentenceValuesTextSFormatWrapper = returnValue.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> sentenceValuesTextWrapperItem in sentenceValuesTextSFormatWrapper.Values)
                {
                    sentenceValuesTextDictList.Add(new { Key = string.Empty, Value = (sentenceValuesTextWrapperItem.HasValue ? sentenceValuesTextWrapperItem.Value : string.Empty) });
                }
                returnValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesTextDictList);
            }
            if (item.HasValue)
            {
                if ((item.Value.SelectedCompanyName != null))
                {
                    if (item.Value.SelectedCompanyName.IsEnabled)
                    {
                        MVCViewElementNodeIdentifier sentenceValueNodeIdentifierByItemSelectedCompanyName = new MVCViewElementNodeIdentifier(item.Value.SelectedCompanyName);
                        // The name must stay identical to the Id pattern on the span so that the
                        // field's NodeId points at this element.
                        sentenceValueNodeIdentifierByItemSelectedCompanyName.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCompanyTargetCol_spnMatchingResultSelectedCompanyName_{0}", rowIdxResultList);
                        item.Value.SelectedCompanyName.NodeId = sentenceValueNodeIdentifierByItemSelectedCompanyName;
                    }
                }
            }
            return returnValue;
            
        }
        
        /// <summary>
        /// Builds the placeholder label for the act-number column. Its visibility is the negation
        /// of the condition on the act-number label built below with the same parent, so each row
        /// shows exactly one of the two.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeEmptyActNumberLblElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement inabilityActNumberColColumn, AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // A single "-" wrapper instance is shared by the help text, the title and the text.
            StringValueWrapper emptyActNumberLblText = new StringValueWrapper("-");
            // The Id for row 0 is "lblEmptyActNumberLbl_0". The visibility delegate runs when the
            // label is rendered, so it reflects the act number at that moment.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel returnValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Directory.CompanyFeedbackManagement.lblEmptyActNumberLbl@") { Controller = this, Id = string.Format("lblEmptyActNumberLbl_{0}", rowIdxResultList), IsVisible = new DelegateValueWrapper<bool?>(delegate() {
                        return !item.Value.ActNumber.HasValue;
                    })
                , ParentElement = inabilityActNumberColColumn, HelpText = emptyActNumberLblText, Title = emptyActNumberLblText, Text = emptyActNumberLblText};
            // The placeholder binds no model field, so unlike the other methods it sets no NodeId.
            // This check adds the attribute only if the "-" text is a format wrapper.
            if ((returnValue.Text is StringFormatValueWrapper))
            {
                List<object> sentenceValuesTextDictList = new List<object>();
                StringFormatValueWrapper sentenceValuesTextSFormatWrapper = returnValue.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> sentenceValuesTextWrapperItem in sentenceValuesTextSFormatWrapper.Values)
                {
                    sentenceValuesTextDictList.Add(new { Key = string.Empty, Value = (sentenceValuesTextWrapperItem.HasValue ? sentenceValuesTextWrapperItem.Value : string.Empty) });
                }
                returnValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesTextDictList);
            }
            return returnValue;
            
        }
        
        /// <summary>
        /// Builds the label that shows the row's act number. It is visible only when that number
        /// has a value, which is the opposite of the placeholder's condition.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeActNumberLblElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement inabilityActNumberColColumn, AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The Id uses the short "lblActNumberLbl_{index}" form instead of the long path
            // pattern used by the spans.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel returnValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null) { Controller = this, Id = string.Format("lblActNumberLbl_{0}", rowIdxResultList), ValueNode = delegate() {
                    return item.Value.ActNumber;
                }
                , IsVisible = new DelegateValueWrapper<bool?>(delegate() {
                        return item.Value.ActNumber.HasValue;
                    })
                , ParentElement = inabilityActNumberColColumn };
            // When the act number is empty, Text is null and the label is hidden, so the
            // placeholder's "-" is shown in its place.
            returnValue.Text = ((item.HasValue && item.Value.ActNumber.HasValue) ? item.Value.ActNumber : null);
            if ((returnValue.Text is StringFormatValueWrapper))
            {
                List<object> sentenceValuesTextDictList = new List<object>();
                StringFormatValueWrapper sentenceValuesTextSFormatWrapper = returnValue.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> sentenceValuesTextWrapperItem in sentenceValuesTextSFormatWrapper.Values)
                {
                    sentenceValuesTextDictList.Add(new { Key = string.Empty, Value = (sentenceValuesTextWrapperItem.HasValue ? sentenceValuesTextWrapperItem.Value : string.Empty) });
                }
                returnValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesTextDictList);
            }
            if (item.HasValue)
            {
                if ((item.Value.ActNumber != null))
                {
                    if (item.Value.ActNumber.IsEnabled)
                    {
                        MVCViewElementNodeIdentifier sentenceValueNodeIdentifierByItemActNumber = new MVCViewElementNodeIdentifier(item.Value.ActNumber);
                        // The name matches this label's short Id, so the act number field's NodeId
                        // points at "lblActNumberLbl_{index}".
                        sentenceValueNodeIdentifierByItemActNumber.Name = string.Format("lblActNumberLbl_{0}", rowIdxResultList);
                        item.Value.ActNumber.NodeId = sentenceValueNodeIdentifierByItemActNumber;
                    }
                }
            }
            return returnValue;
            
        }
    }
    #endregion
}
