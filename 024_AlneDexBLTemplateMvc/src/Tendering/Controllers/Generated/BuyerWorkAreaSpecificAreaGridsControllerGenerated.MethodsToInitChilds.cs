/*
 * Builds the view elements for one row of the evaluation sheet grid: a link to the sheet, a span
 * with its name, read-only date boxes for its create and approval dates, and a span for its base
 * state. Each method takes the column element that becomes the new element's parent, the row's
 * query result node, and the row index, which is appended to ids and names so each row's elements
 * stay distinct. The methods do not call one another, so they can run in any order and can be
 * overridden one by one. Text elements whose text is a StringFormatValueWrapper also get a
 * data-sentencevalues attribute holding the format's values as JSON. The date boxes read the time
 * zone from the controller's model and can write a node identifier back onto the row's date node.
 */
using System.Collections.Generic;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGridsModel>
    {
        #region Methods To Init Childs
        /// <summary>
        /// Builds the row's link, whose text is the sheet's Reference and whose id is formed from
        /// the row index, so row 3 gives "lnkEvaluationSheetLink_3". The href leads to the
        /// RedirectToEvaluationSheetInNewWindow action with the sheet's UniqueIdentifier as its
        /// argument.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeEvaluationSheetLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement evaluationReferenceColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxEvaluationSheetListGrid)
        {
            MVCViewLink evaluationSheetLink = new MVCViewLink();
            evaluationSheetLink.Controller = this;
            evaluationSheetLink.Id = string.Format("lnkEvaluationSheetLink_{0}", rowIdxEvaluationSheetListGrid);
            evaluationSheetLink.CssClass = "DossierMainInfoDetailBoxTitleLabel";
            evaluationSheetLink.ParentElement = evaluationReferenceColColumn;
            evaluationSheetLink.Text = item.Value.Reference;
            // The delegate is evaluated when the flag is read, and here it always yields false.
            evaluationSheetLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
            // Only a formatted text carries separate values, so plain text skips this block and
            // gets no data-sentencevalues attribute.
            if (evaluationSheetLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                List<object> stringFormatValues = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper evaluationSheetLinkStringWrapper = evaluationSheetLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (IValueWrapper<string> stringWrapper in evaluationSheetLinkStringWrapper.Values)
                {
                    // Each value becomes an object with an empty assetId, and a part without a
                    // value becomes an empty string; parts "A" and an empty one give
                    // [{assetId:"",value:"A"},{assetId:"",value:""}].
                    stringFormatValues.Add(new
                    {
                        assetId = string.Empty,
                        value = stringWrapper.HasValue ? stringWrapper.Value : string.Empty
                    });
                }
                // The list is serialized by JsonHelper into a form that can be placed inside an
                // HTML attribute.
                evaluationSheetLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValues);
            }

            // The collection holds a single argument, named docUniqueIdentifier, which becomes a
            // parameter of the generated URL.
            var evaluationSheetLinkArguments = 
                new MVCViewArgumentCollection(
                    new MVCViewArgument
                    {
                        Name = "docUniqueIdentifier",
                        Value = item.Value.UniqueIdentifier
                    } );

            // The URL is computed once, when the element is built, and stored in a fixed
            // StringValueWrapper, so a later change to the item does not update it.
            evaluationSheetLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null,"Tendering", "BuyerWorkAreaSpecificAreaGrids", "RedirectToEvaluationSheetInNewWindow",evaluationSheetLinkArguments));

            // This runs after Href is set, and it passes the target action's key in
            // "Controller.Action" form together with the finished link.
            base.GetServiceActionConfiguration(new string[]
            {
                "BuyerWorkAreaSpecificAreaGrids.RedirectToEvaluationSheetInNewWindow"
            }, evaluationSheetLink);

            return evaluationSheetLink;

        }

        /// <summary>
        /// Builds the name span for a row, with an id such as "tdEvaluationNameCol_spnNameSpan_3"
        /// for row 3.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeEvaluationNameColNameSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement evaluationNameColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxEvaluationSheetListGrid)
        {
            MVCViewSpan evaluationNameColNameSpan = new MVCViewSpan();
            evaluationNameColNameSpan.Controller = this;
            evaluationNameColNameSpan.Id = string.Format("tdEvaluationNameCol_spnNameSpan_{0}", rowIdxEvaluationSheetListGrid);
            evaluationNameColNameSpan.ParentElement = evaluationNameColColumn;
            // The text is null when either the row node or its Name has no value, so an empty row
            // shows an empty span.
            evaluationNameColNameSpan.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            // The same sentence-value handling as in the link applies, and it is used only when
            // Name holds a formatted value.
            if (evaluationNameColNameSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                List<object> stringFormatValues = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper evaluationNameColNameSpanStringWrapper = evaluationNameColNameSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (IValueWrapper<string> stringWrapper in evaluationNameColNameSpanStringWrapper.Values)
                {
                    stringFormatValues.Add(new
                    {
                        assetId = string.Empty,
                        value = stringWrapper.HasValue ? stringWrapper.Value : string.Empty
                    });
                }
                evaluationNameColNameSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValues);
            }

            return evaluationNameColNameSpan;
        }

        /// <summary>
        /// Builds the disabled date box that shows when the evaluation sheet was created, with its
        /// id and name both set to "dtmbEvaluationCreateDate_" plus the row index.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeEvaluationCreateDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement evaluationCreateDateColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxEvaluationSheetListGrid)
        {
            var emptyStringValueWrapper = new StringValueWrapper("");
            var evaluationApprovalDateDateTimeBoxDateTimeBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.dtmbEvaluationCreateDate@");
            evaluationApprovalDateDateTimeBoxDateTimeBox.Controller = this;
            evaluationApprovalDateDateTimeBoxDateTimeBox.Id = string.Format("dtmbEvaluationCreateDate_{0}", rowIdxEvaluationSheetListGrid);
            evaluationApprovalDateDateTimeBoxDateTimeBox.Name = string.Format("dtmbEvaluationCreateDate_{0}", rowIdxEvaluationSheetListGrid);
            // ValueNode is a lambda, so the node is read each time the box asks for it, while
            // Value below is assigned from the same node right away.
            evaluationApprovalDateDateTimeBoxDateTimeBox.ValueNode = () => item.Value.CreateDate;
            evaluationApprovalDateDateTimeBoxDateTimeBox.IsEnabled = false;
            evaluationApprovalDateDateTimeBoxDateTimeBox.ParentElement = evaluationCreateDateColColumn;
            // A single empty wrapper instance is shared by HelpText and Title.
            evaluationApprovalDateDateTimeBoxDateTimeBox.HelpText = emptyStringValueWrapper;
            evaluationApprovalDateDateTimeBoxDateTimeBox.Title = emptyStringValueWrapper;
            evaluationApprovalDateDateTimeBoxDateTimeBox.Value = item.Value.CreateDate;
            // The time zone comes from the controller's model, so every row uses the same zone.
            evaluationApprovalDateDateTimeBoxDateTimeBox.TimeZoneCode = base.Model.TimeZoneCode;
            evaluationApprovalDateDateTimeBoxDateTimeBox.Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.DayMonthYear;
            // The working-hours check runs once, at build time, with the key "item_CreateDate",
            // and its result is frozen in a BooleanValueWrapper.
            evaluationApprovalDateDateTimeBoxDateTimeBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(evaluationApprovalDateDateTimeBoxDateTimeBox, "item_CreateDate"));
            // A node identifier is attached only when the row has a value, the date node is not
            // null, and the node is enabled; otherwise the node keeps whatever NodeId it already
            // had.
            if (item.Value.HasValue && !object.ReferenceEquals(item.Value.CreateDate, null) && item.Value.CreateDate.IsEnabled)
            {
            // The identifier is stored on the model's date node rather than on the box, so this
            // step changes the row data; for row 3 its name is "dtmbEvaluationCreateDate_txt_3".
            MVCViewElementNodeIdentifier dateNodeId = new MVCViewElementNodeIdentifier(item.Value.CreateDate);
            dateNodeId.Name = string.Format("dtmbEvaluationCreateDate_txt_{0}", rowIdxEvaluationSheetListGrid);
            item.Value.CreateDate.NodeId = dateNodeId;
            }

            return evaluationApprovalDateDateTimeBoxDateTimeBox;
        }

        /// <summary>
        /// Builds the approval date box in the same way as the create date box, using ApprovedDate,
        /// the key "item_ApprovedDate" and ids starting with "dtmbEvaluationApprovalDate_".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeEvaluationApprovalDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement evaluationApprovalDateColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxEvaluationSheetListGrid)
        {
            var emptyStringValueWrapper = new StringValueWrapper("");
            var evaluationApprovalDateDateTimeBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.dtmbEvaluationApprovalDate@");
            evaluationApprovalDateDateTimeBox.Controller = this;
            evaluationApprovalDateDateTimeBox.Id = string.Format("dtmbEvaluationApprovalDate_{0}", rowIdxEvaluationSheetListGrid);
            evaluationApprovalDateDateTimeBox.Name = string.Format("dtmbEvaluationApprovalDate_{0}", rowIdxEvaluationSheetListGrid);
            evaluationApprovalDateDateTimeBox.ValueNode = () => item.Value.ApprovedDate;
            evaluationApprovalDateDateTimeBox.IsEnabled = false;
            evaluationApprovalDateDateTimeBox.ParentElement = evaluationApprovalDateColColumn;
            evaluationApprovalDateDateTimeBox.HelpText = emptyStringValueWrapper;
            evaluationApprovalDateDateTimeBox.Title = emptyStringValueWrapper;
            evaluationApprovalDateDateTimeBox.Value = item.Value.ApprovedDate;
            evaluationApprovalDateDateTimeBox.TimeZoneCode = base.Model.TimeZoneCode;
            evaluationApprovalDateDateTimeBox.Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.DayMonthYear;
            evaluationApprovalDateDateTimeBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(evaluationApprovalDateDateTimeBox, "item_ApprovedDate"));
            // The same guard as for the create date applies; it sets a name such as
            // "dtmbEvaluationApprovalDate_txt_3" on the ApprovedDate node.
            if (item.Value.HasValue && !object.ReferenceEquals(item.Value.ApprovedDate, null) && item.Value.ApprovedDate.IsEnabled)
            {
            MVCViewElementNodeIdentifier dateNodeId = new MVCViewElementNodeIdentifier(item.Value.ApprovedDate);
            dateNodeId.Name = string.Format("dtmbEvaluationApprovalDate_txt_{0}", rowIdxEvaluationSheetListGrid);
            item.Value.ApprovedDate.NodeId = dateNodeId;
            }

            return evaluationApprovalDateDateTimeBox;
        }

        /// <summary>
        /// Builds the span that shows the sheet's base state, with an id such as
        /// "tdEvaluationBaseStateCol_spnBaseStateSpan_3" for row 3.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeEvaluationBaseStateColBaseStateSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement evaluationBaseStateColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxEvaluationSheetListGrid)
        {
            // This runs once per row, and AddIfNew keeps the screen code from being listed more
            // than once.
            base.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.EvaluationSheetBaseState");
            // The span's key is the screen code plus a dot and the state's string form; when
            // BaseState has no value the key ends in the dot. Unlike the Text check below, this
            // line does not test item.HasValue before reading BaseState.
            MVCViewSpan evaluationBaseStateColBaseStateSpan = new MVCViewSpan("Marketplace.Tendering.EvaluationSheetBaseState." + (item.Value.BaseState.HasValue ? item.Value.BaseState.Value.ToString() : string.Empty));
            evaluationBaseStateColBaseStateSpan.Controller = this;
            evaluationBaseStateColBaseStateSpan.Id = string.Format("tdEvaluationBaseStateCol_spnBaseStateSpan_{0}", rowIdxEvaluationSheetListGrid);
            evaluationBaseStateColBaseStateSpan.ParentElement = evaluationBaseStateColColumn;
            // The span gets no text when the row or its state is empty.
            evaluationBaseStateColBaseStateSpan.Text = item.HasValue && item.Value.BaseState.HasValue ? item.Value.BaseState : null;
            // This block runs only if the state value is a formatted wrapper, and it produces the
            // same data-sentencevalues attribute as the link and name span.
            if (evaluationBaseStateColBaseStateSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                List<object> stringFormatValues = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper evaluationBaseStateColBaseStateSpanStringWrapper = evaluationBaseStateColBaseStateSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (IValueWrapper<string> stringWrapper in evaluationBaseStateColBaseStateSpanStringWrapper.Values)
                {
                    stringFormatValues.Add(new
                    {
                        assetId = string.Empty,
                        value = stringWrapper.HasValue ? stringWrapper.Value : string.Empty
                    });
                }
                evaluationBaseStateColBaseStateSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValues);
            }

            // The span is returned without service action configuration; of the elements built
            // here, only the link receives it.
            return evaluationBaseStateColBaseStateSpan;
        }
        #endregion
}
}
