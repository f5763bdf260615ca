/*
 * Builds the view elements for one row of a company feedback result list, in three columns:
 * procedure request reference, procurement contract reference and issue date. Each column has a
 * pair of elements: a placeholder label showing "-" and an element bound to the row's value. Their
 * visibility delegates are complementary (HasValue against !HasValue), so whenever they are
 * evaluated only one of the pair is visible. Every Id gets the row index as a suffix, so repeated
 * rows get distinct ids. Value elements whose model value is enabled also stamp a node identifier
 * back onto that model value.
 */
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated {
    using Fenlalio.CommonLibrary.MvcLib.Responses;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.DataTransferObjects;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using System.ComponentModel.DataAnnotations;
    using System.Web.Mvc;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts.Models;
    using Fenlalio.CommonLibrary.Common.Constants;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common.Interfaces;
    using AlneDex.Mvc.Community.Directory.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ModelValidators;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using AlneDex.Services.Community.Contracts.Community;
    using Fenlalio.Translator.Mvc.Services;
    using System.IO;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.CommonBusiness.Services.Contracts.Models;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.CommonBusiness.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Components;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community.Directory.Controllers.Generated;
    
    
    public abstract partial class CompanyFeedbackManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackManagementModel> {
        
        /// <summary>
        /// Creates the placeholder for a row whose ProcedureRequestReference has no value. Text,
        /// Title and HelpText all share one StringValueWrapper holding "-". For row index 3 the Id
        /// becomes "lblEmptyProcedureRequestLbl_3". IsVisible is a delegate, not a stored bool, so
        /// it reads item.Value again each time it is evaluated and follows later changes to the
        /// row's model.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeEmptyProcedureRequestLblElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement procedureReferenceColColumn, AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel emptyProcedureRequestLbl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Directory.CompanyFeedbackManagement.lblEmptyProcedureRequestLbl@") {
                    Controller = this, 
                    Id = string.Format("lblEmptyProcedureRequestLbl_{0}", rowIdxResultList), 
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !((AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModel)item.Value).ProcedureRequestReference.HasValue), 
                    ParentElement = procedureReferenceColColumn, 
                    HelpText = stringValueWrapper, 
                    Title = stringValueWrapper, 
                    Text = stringValueWrapper};
            // Format arguments are serialized only when Text is a StringFormatValueWrapper. Each
            // argument becomes an object with an empty SL and its string, or an empty string when
            // the argument has no value. For example, arguments "a" and one without a value give
            // [{SL:"",Value:"a"},{SL:"",Value:""}]. That list is written as JSON into the
            // data-sentencevalues attribute.
            if ((emptyProcedureRequestLbl.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                List<object> values = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = (emptyProcedureRequestLbl.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                // Arguments keep their order, so the position of each entry in the JSON array
                // matches its position in the format.
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in stringFormatValueWrapper.Values) {
                    values.Add(new {
                                SL = string.Empty, 
                                Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)});
                }
                // The attribute is set only inside this branch. A label with plain text carries no
                // data-sentencevalues attribute at all.
                emptyProcedureRequestLbl.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
            }
            return emptyProcedureRequestLbl;
        }
        
        /// <summary>
        /// Creates the label that shows the row's ProcedureRequestReference. It is paired with the
        /// placeholder above under the same column parent. Unlike the placeholder, it gets a null
        /// resource key and no fixed text. ValueNode is a lambda, so the binding reads the row's
        /// model when invoked rather than copying the reference now.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeProcedureRequestLblElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement procedureReferenceColColumn, AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel procedureRequestLbl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null) {
                    Controller = this, 
                    Id = string.Format("lblProcedureRequestLbl_{0}", rowIdxResultList), 
                    ValueNode = () => ((AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModel)item.Value).ProcedureRequestReference, 
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModel)item.Value).ProcedureRequestReference.HasValue), 
                    ParentElement = procedureReferenceColColumn};
            // Text receives the reference node itself only when both the row and the reference
            // have values. Otherwise Text is null and the label has no text of its own. In that
            // case the placeholder's complementary visibility shows "-" instead.
            procedureRequestLbl.Text = (item.HasValue && ((AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModel)item.Value).ProcedureRequestReference.HasValue ? ((AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModel)item.Value).ProcedureRequestReference : null);
            // This is the same format-argument serialization as in the placeholder. It runs only
            // if the assigned reference is a StringFormatValueWrapper.
            if ((procedureRequestLbl.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                List<object> values = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = (procedureRequestLbl.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in stringFormatValueWrapper.Values) {
                    values.Add(new {
                                SL = string.Empty, 
                                Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)});
                }
                procedureRequestLbl.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
            }
            // The object.ReferenceEquals test keeps IsEnabled from being read on a null reference.
            // A disabled or missing reference therefore gets no node identifier.
            if (item.HasValue && !object.ReferenceEquals(((AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModel)item.Value).ProcedureRequestReference, null) && ((AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModel)item.Value).ProcedureRequestReference.IsEnabled) {
                // The identifier wraps the model node, and its Name is set to the label's own Id
                // (for row 3, "lblProcedureRequestLbl_3"). This links the model value to the
                // element that displays it. The assignment on the next line mutates the row's
                // model, so calling this method twice for the same row overwrites the earlier
                // NodeId.
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModel)item.Value).ProcedureRequestReference);
                identifier.Name = string.Format("lblProcedureRequestLbl_{0}", rowIdxResultList);
                ((AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModel)item.Value).ProcedureRequestReference.NodeId = identifier;
            }
            return procedureRequestLbl;
        }
        
        /// <summary>
        /// This is the procurement contract counterpart of the procedure request placeholder. It
        /// shows "-" in Text, Title and HelpText while ProcurementContractReference has no value.
        /// For row 0 the Id is "lblEmptyProcurementContractLbl_0".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeEmptyProcurementContractLblElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement procurementContractColColumn, AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel emptyProcurementContractLbl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Directory.CompanyFeedbackManagement.lblEmptyProcurementContractLbl@") {
                    Controller = this, 
                    Id = string.Format("lblEmptyProcurementContractLbl_{0}", rowIdxResultList), 
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !((AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModel)item.Value).ProcurementContractReference.HasValue), 
                    ParentElement = procurementContractColColumn, 
                    HelpText = stringValueWrapper, 
                    Title = stringValueWrapper, 
                    Text = stringValueWrapper};
            // The format serialization is only reached when Text is a StringFormatValueWrapper.
            // The result uses the same JSON shape as the other labels.
            if ((emptyProcurementContractLbl.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                List<object> values = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = (emptyProcurementContractLbl.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in stringFormatValueWrapper.Values) {
                    values.Add(new {
                                SL = string.Empty, 
                                Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)});
                }
                emptyProcurementContractLbl.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
            }
            return emptyProcurementContractLbl;
        }
        
        /// <summary>
        /// Binds a label to the row's ProcurementContractReference through a ValueNode lambda. Its
        /// visibility is the exact inverse of the placeholder's, so the two never show together.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeProcurementContractLblElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement procurementContractColColumn, AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel procurementContractLbl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null) {
                    Controller = this, 
                    Id = string.Format("lblProcurementContractLbl_{0}", rowIdxResultList), 
                    ValueNode = () => ((AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModel)item.Value).ProcurementContractReference, 
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModel)item.Value).ProcurementContractReference.HasValue), 
                    ParentElement = procurementContractColColumn};
            // The reference becomes the text only when the row and the reference both have values;
            // otherwise Text is null.
            procurementContractLbl.Text = (item.HasValue && ((AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModel)item.Value).ProcurementContractReference.HasValue ? ((AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModel)item.Value).ProcurementContractReference : null);
            // This mirrors the other labels: format arguments, if any, go into data-sentencevalues
            // with an empty SL each.
            if ((procurementContractLbl.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                List<object> values = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = (procurementContractLbl.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in stringFormatValueWrapper.Values) {
                    values.Add(new {
                                SL = string.Empty, 
                                Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)});
                }
                procurementContractLbl.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
            }
            // The node identifier is attached only for a non-null, enabled reference. Its Name
            // matches this label's Id, for example "lblProcurementContractLbl_5" for row 5.
            if (item.HasValue && !object.ReferenceEquals(((AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModel)item.Value).ProcurementContractReference, null) && ((AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModel)item.Value).ProcurementContractReference.IsEnabled) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModel)item.Value).ProcurementContractReference);
                identifier.Name = string.Format("lblProcurementContractLbl_{0}", rowIdxResultList);
                ((AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModel)item.Value).ProcurementContractReference.NodeId = identifier;
            }
            return procurementContractLbl;
        }
        
        /// <summary>
        /// Creates the issue date placeholder showing "-", visible while IssueDate has no value. It
        /// follows the same Id scheme, for example "lblEmptyIssueDateLbl_2" for row 2.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeEmptyIssueDateLblElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement issueDateColColumn, AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel emptyIssueDateLbl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Directory.CompanyFeedbackManagement.lblEmptyIssueDateLbl@") {
                    Controller = this, 
                    Id = string.Format("lblEmptyIssueDateLbl_{0}", rowIdxResultList), 
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !((AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModel)item.Value).IssueDate.HasValue), 
                    ParentElement = issueDateColColumn, 
                    HelpText = stringValueWrapper, 
                    Title = stringValueWrapper, 
                    Text = stringValueWrapper};
            // This is the shared format-argument serialization. Each argument becomes {SL:"",
            // Value:text} in data-sentencevalues.
            if ((emptyIssueDateLbl.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                List<object> values = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = (emptyIssueDateLbl.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in stringFormatValueWrapper.Values) {
                    values.Add(new {
                                SL = string.Empty, 
                                Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)});
                }
                emptyIssueDateLbl.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
            }
            return emptyIssueDateLbl;
        }
        
        /// <summary>
        /// Creates the date box showing the row's IssueDate, as the counterpart of the placeholder
        /// above. Title and HelpText share an empty-string wrapper rather than "-". IsEnabled is
        /// false, so the box only displays the date. Name and Id are both "dtmbIssueDateBox_{row}".
        /// Value is copied from the model at construction, while ValueNode keeps a lambda that
        /// reads the model again when invoked. The Compact pattern is the display format for the
        /// date.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeIssueDateBoxElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement issueDateColColumn, AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox issueDateBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Directory.CompanyFeedbackManagement.dtmbIssueDateBox@") {
                    Controller = this, 
                    Id = string.Format("dtmbIssueDateBox_{0}", rowIdxResultList), 
                    Name = string.Format("dtmbIssueDateBox_{0}", rowIdxResultList), 
                    ValueNode = () => ((AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModel)item.Value).IssueDate, 
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModel)item.Value).IssueDate.HasValue), 
                    IsEnabled = false, 
                    ParentElement = issueDateColColumn, 
                    HelpText = stringValueWrapper, 
                    Title = stringValueWrapper, 
                    Value = ((AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModel)item.Value).IssueDate, 
                    Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.Compact};
            // ValidateWorkingHours is evaluated once here through the base controller, with the
            // key "item_IssueDate". The result is frozen in a BooleanValueWrapper, so unlike
            // IsVisible it does not follow later model changes.
            issueDateBox.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(issueDateBox, "item_IssueDate"));
            // As with the labels, the null check must come before IsEnabled is read. A missing or
            // disabled IssueDate keeps whatever NodeId it already had.
            if (item.HasValue && !object.ReferenceEquals(((AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModel)item.Value).IssueDate, null) && ((AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModel)item.Value).IssueDate.IsEnabled) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModel)item.Value).IssueDate);
                // The identifier name inserts "_txt_" and so differs from the box's Id. For row 3
                // the Id is "dtmbIssueDateBox_3" but the node is named "dtmbIssueDateBox_txt_3".
                // Code matching model nodes to elements must use this name, not the Id.
                identifier.Name = string.Format("dtmbIssueDateBox_txt_{0}", rowIdxResultList);
                ((AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModel)item.Value).IssueDate.NodeId = identifier;
            }
            // The box is returned with its model node stamped when the conditions above held. The
            // caller is left to place it under issueDateColColumn alongside the placeholder.
            return issueDateBox;
        }
    }
}
