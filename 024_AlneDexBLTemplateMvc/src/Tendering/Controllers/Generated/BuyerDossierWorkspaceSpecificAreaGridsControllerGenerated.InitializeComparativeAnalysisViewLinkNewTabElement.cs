/*
 * Builds the per-row view elements of the comparative-analysis grid: a link that opens the row in
 * a new tab, read-only create and approval date boxes, a dash placeholder for a missing approval
 * date, and a state label. Each method takes the parent column element, the row's value node and
 * the row index. It casts the node's value to the generated result-set model to read the row's
 * fields, and returns a new element whose Id carries the row index. Text elements copy any
 * formatted-text arguments into a data-sentencevalues attribute, and the date methods attach a
 * node identifier to the model's date node.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller for the Controller BuyerDossierWorkspaceSpecificAreaGrids
    /// </summary>
    public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated: BusinessLineControllerBase<BuyerDossierWorkspaceSpecificAreaGridsModel>
    {        
        /// <remarks>
        /// You should never override this methods. You can override the logic by overriding the models in the.
        /// proper partial classes in the Generated or Extended folders
        /// </remarks>
        public virtual MVCViewLink InitializeComparativeAnalysisViewLinkNewTabElement(MVCViewElement comparativeAnalysisReferenceColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxComparativeAnalysis)
        {
            // One wrapper instance backs HelpText, Title and Text, so all three always read the
            // same value; Alt gets its own wrapper with the same literal.
            StringValueWrapper lnkComparativeAnalysisViewLinkNewTab_Text = new StringValueWrapper("Open in New Tab");
            
            // lnkComparativeAnalysisViewLinkNewTab@BuyerDossierWorkspaceSpecificAreaGrids.cs
            MVCViewLink lnkComparativeAnalysisViewLinkNewTab = new MVCViewLink(sentenceCode: "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.lnkComparativeAnalysisViewLinkNewTab@")
            {
                Controller = this,
                Id = $"lnkComparativeAnalysisViewLinkNewTab_{rowIdxComparativeAnalysis}",
                CssClass = "FenlalioImageOpenNewTabGrey",
                Alt = new StringValueWrapper("Open in New Tab"),
                ParentElement = comparativeAnalysisReferenceColumn,
                HelpText = lnkComparativeAnalysisViewLinkNewTab_Text,
                Title = lnkComparativeAnalysisViewLinkNewTab_Text,
                Text = lnkComparativeAnalysisViewLinkNewTab_Text,
                OpenInNewWindow = new DelegateValueWrapper<bool>(
                    delegateExpression: () => {
                        // The delegate takes no input and returns a constant, so every link built
                        // here is flagged to open in a new window, whatever the row.
                        return true;
                    }),
            }; 
            
            // Runs only when Text's runtime object is a StringFormatValueWrapper; a plain
            // StringValueWrapper skips this, and the element gets no data-sentencevalues
            // attribute.
            if (lnkComparativeAnalysisViewLinkNewTab.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<Object>();
                var localSentenceValues = lnkComparativeAnalysisViewLinkNewTab.Text as StringFormatValueWrapper;
                // Walks the format arguments in their stored order, so the serialized array keeps
                // that order.
                foreach(IValueWrapper<string> localSentenceValue in localSentenceValues.Values)
                {
                    // Each argument becomes an anonymous object with an empty name; a wrapper
                    // whose HasValue is false is written as empty text instead of its Value.
                    sentenceValues.Add(new
                    {
                        name = "",
                        value = ((IValueWrapper)localSentenceValue).HasValue ? localSentenceValue.Value : "",
                    });
                }
                // JsonHelper.SerializeToHtmlAttribute turns the list into a string that can sit in
                // an HTML attribute; setting the key again would overwrite any earlier value.
                lnkComparativeAnalysisViewLinkNewTab.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            {
                // The inner block only scopes parameters0; the method's return sits inside it.
                var parameters0 = new MVCViewArgumentCollection(new[] {
                    new MVCViewArgument() {
                        // mkey carries the controller model's ModelKey, and docUniqueIdentifier
                        // carries the row's UniqueIdentifier, read from the cast row value at
                        // build time.
                        Name = "mkey",
                        Value = Model.ModelKey },
                    new MVCViewArgument() {
                        Name = "docUniqueIdentifier",
                        Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).UniqueIdentifier }});
                // The URL targets the RedirectToComparativeAnalysisInNewWindow action of this same
                // controller, in the area named by AREA_NAME, with the two arguments above; the
                // first CreateUrl argument is passed as null.
                lnkComparativeAnalysisViewLinkNewTab.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "BuyerDossierWorkspaceSpecificAreaGrids", "RedirectToComparativeAnalysisInNewWindow", parameters0));
                // The link is passed along with the action's "Controller.Action" key; this runs
                // after Href is set, so that method sees the finished URL.
                GetServiceActionConfiguration(new[] { 
                            "BuyerDossierWorkspaceSpecificAreaGrids.RedirectToComparativeAnalysisInNewWindow"
                        }, lnkComparativeAnalysisViewLinkNewTab);
                // Example: for row index 3 the returned link has Id
                // "lnkComparativeAnalysisViewLinkNewTab_3".
                return lnkComparativeAnalysisViewLinkNewTab;
            }
        }
        /// <remarks>
        /// You should never override this methods. You can override the logic by overriding the models in the.
        /// proper partial classes in the Generated or Extended folders
        /// </remarks>
        public virtual MVCViewDateTimeBox InitializeComparativeAnalysisCreateDateElement(MVCViewElement comparativeAnalysisCreateDateColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxComparativeAnalysis)
        {
            // One wrapper instance backs both HelpText and Title.
            StringValueWrapper dtmbComparativeAnalysisCreateDate_Text = new StringValueWrapper("");
            
            // dtmbComparativeAnalysisCreateDate@BuyerDossierWorkspaceSpecificAreaGrids.cs
            MVCViewDateTimeBox dtmbComparativeAnalysisCreateDate = new MVCViewDateTimeBox(sentenceCode: "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbComparativeAnalysisCreateDate@")
            {
                Controller = this,
                Id = $"dtmbComparativeAnalysisCreateDate_{rowIdxComparativeAnalysis}",
                Name = $"dtmbComparativeAnalysisCreateDate_{rowIdxComparativeAnalysis}",
                ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).CreateDate,
                IsEnabled = false,
                ParentElement = comparativeAnalysisCreateDateColumn,
                HelpText = dtmbComparativeAnalysisCreateDate_Text,
                Title = dtmbComparativeAnalysisCreateDate_Text,
                Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).CreateDate,
                TimeZoneCode = Model.TimeZoneCode,
                Pattern = MVCViewDateBox.DatePattern.DateTime,
            };
            // ValidateWorkingHours gets the box and the key "item_CreateDate"; its result is
            // stored once, as a fixed BooleanValueWrapper, not re-evaluated later.
            dtmbComparativeAnalysisCreateDate.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(dtmbComparativeAnalysisCreateDate, "item_CreateDate"));
            // The node identifier is attached only when the row has a value, CreateDate is not a
            // null reference and that node is enabled. ReferenceEquals bypasses any overloaded
            // equality on the node type.
            if (item.HasValue && 
                !ReferenceEquals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).CreateDate, null) && 
                ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).CreateDate.IsEnabled)
            {
                // The identifier is built from the CreateDate node itself, so it refers to that
                // model field.
                var dtmbComparativeAnalysisCreateDateId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).CreateDate);
                // Example: for row index 3 the box's Name is
                // "dtmbComparativeAnalysisCreateDate_3", but the identifier is named
                // "dtmbComparativeAnalysisCreateDate_txt_3". The "_txt" infix keeps the two names
                // distinct.
                dtmbComparativeAnalysisCreateDateId.Name = $"dtmbComparativeAnalysisCreateDate_txt_{rowIdxComparativeAnalysis}";
                ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).CreateDate.NodeId = dtmbComparativeAnalysisCreateDateId;
            }
            // Value was read once in the initializer, while the ValueNode lambda re-reads
            // item.Value each time it is called, so the two can differ if the row changes later.
            return dtmbComparativeAnalysisCreateDate;
        }
        /// <remarks>
        /// You should never override this methods. You can override the logic by overriding the models in the.
        /// proper partial classes in the Generated or Extended folders
        /// </remarks>
        public virtual MVCViewDateTimeBox InitializeComparativeAnalysisApprovalDateElement(MVCViewElement comparativeAnalysisApprovalDateColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxComparativeAnalysis)
        {
            // As in the create-date method, one wrapper backs HelpText and Title.
            StringValueWrapper dtmbComparativeAnalysisApprovalDate_Text = new StringValueWrapper("");
            
            // dtmbComparativeAnalysisApprovalDate@BuyerDossierWorkspaceSpecificAreaGrids.cs
            MVCViewDateTimeBox dtmbComparativeAnalysisApprovalDate = new MVCViewDateTimeBox(sentenceCode: "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbComparativeAnalysisApprovalDate@")
            {
                Controller = this,
                Id = $"dtmbComparativeAnalysisApprovalDate_{rowIdxComparativeAnalysis}",
                Name = $"dtmbComparativeAnalysisApprovalDate_{rowIdxComparativeAnalysis}",
                ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).ApprovedDate,
                IsVisible = new DelegateValueWrapper<bool?>(
                    delegateExpression: () => {
                        // Visible only when ApprovedDate has a value. The span built by
                        // InitializeComparativeAnalysisApprovalDateNullableElement uses the
                        // negated test on the same node, so one of the two shows in the
                        // approval-date column.
                        return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).ApprovedDate.HasValue;
                    }),
                IsEnabled = false,
                ParentElement = comparativeAnalysisApprovalDateColumn,
                HelpText = dtmbComparativeAnalysisApprovalDate_Text,
                Title = dtmbComparativeAnalysisApprovalDate_Text,
                Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).ApprovedDate,
                TimeZoneCode = Model.TimeZoneCode,
                Pattern = MVCViewDateBox.DatePattern.DateTime,
            };
            // Same working-hours step as the create date, keyed "item_ApprovedDate" and stored as
            // a fixed value.
            dtmbComparativeAnalysisApprovalDate.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(dtmbComparativeAnalysisApprovalDate, "item_ApprovedDate"));
            // Same three-part guard as the create date: the row has a value, the ApprovedDate
            // reference is non-null and the node is enabled.
            if (item.HasValue && 
                !ReferenceEquals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).ApprovedDate, null) && 
                ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).ApprovedDate.IsEnabled)
            {
                var dtmbComparativeAnalysisApprovalDateId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).ApprovedDate);
                // Example: row index 0 gives the identifier name
                // "dtmbComparativeAnalysisApprovalDate_txt_0", set as the ApprovedDate node's
                // NodeId.
                dtmbComparativeAnalysisApprovalDateId.Name = $"dtmbComparativeAnalysisApprovalDate_txt_{rowIdxComparativeAnalysis}";
                ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).ApprovedDate.NodeId = dtmbComparativeAnalysisApprovalDateId;
            }
            // Visibility stays a delegate rather than a stored bool, so it follows the row's
            // ApprovedDate each time it is read.
            return dtmbComparativeAnalysisApprovalDate;
        }
        /// <remarks>
        /// You should never override this methods. You can override the logic by overriding the models in the.
        /// proper partial classes in the Generated or Extended folders
        /// </remarks>
        public virtual MVCViewSpan InitializeComparativeAnalysisApprovalDateNullableElement(MVCViewElement comparativeAnalysisApprovalDateColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxComparativeAnalysis)
        {
            // spnComparativeAnalysisApprovalDateNullable@BuyerDossierWorkspaceSpecificAreaGrids.cs
            MVCViewSpan spnComparativeAnalysisApprovalDateNullable = new MVCViewSpan(sentenceCode: null)
            {
                Controller = this,
                Id = $"spnComparativeAnalysisApprovalDateNullable_{rowIdxComparativeAnalysis}",
                IsVisible = new DelegateValueWrapper<bool?>(
                    delegateExpression: () => {
                        // Exact negation of the approval date box's visibility test, so the dash
                        // shows only when ApprovedDate has no value.
                        return !((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).ApprovedDate.HasValue;
                    }),
                ParentElement = comparativeAnalysisApprovalDateColumn,
                Text = new StringValueWrapper("-"),
            }; 
            
            // The text here is a plain "-" wrapper, so this branch runs only if that object is
            // also a StringFormatValueWrapper.
            if (spnComparativeAnalysisApprovalDateNullable.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<Object>();
                var localSentenceValues = spnComparativeAnalysisApprovalDateNullable.Text as StringFormatValueWrapper;
                foreach(IValueWrapper<string> localSentenceValue in localSentenceValues.Values)
                {
                    sentenceValues.Add(new
                    {
                        name = "",
                        value = ((IValueWrapper)localSentenceValue).HasValue ? localSentenceValue.Value : "",
                    });
                }
                // Same serialization as the link: each argument becomes an empty-named entry, and
                // HasValue false gives empty text.
                spnComparativeAnalysisApprovalDateNullable.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Example: row index 2 gives Id "spnComparativeAnalysisApprovalDateNullable_2". The
            // span has no sentence code and no Name.
            return spnComparativeAnalysisApprovalDateNullable;
        }
        /// <remarks>
        /// You should never override this methods. You can override the logic by overriding the models in the.
        /// proper partial classes in the Generated or Extended folders
        /// </remarks>
        public virtual MVCViewSpan InitializeComparativeAnalysisStateElement(MVCViewElement comparativeAnalysisStateColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxComparativeAnalysis)
        {
            // spnComparativeAnalysisState@BuyerDossierWorkspaceSpecificAreaGrids.cs
            MVCViewSpan spnComparativeAnalysisState = new MVCViewSpan(sentenceCode: null)
            {
                Controller = this,
                Id = $"spnComparativeAnalysisState_{rowIdxComparativeAnalysis}",
                ParentElement = comparativeAnalysisStateColumn,
                Text = item.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).StateLabel.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)item.Value).StateLabel : null,
            }; 
            
            // Text here is whatever object StateLabel holds, or null. The type test is false for
            // null, so a missing row or label skips the attribute; whether it runs otherwise
            // depends on the label's runtime type.
            if (spnComparativeAnalysisState.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<Object>();
                var localSentenceValues = spnComparativeAnalysisState.Text as StringFormatValueWrapper;
                foreach(IValueWrapper<string> localSentenceValue in localSentenceValues.Values)
                {
                    sentenceValues.Add(new
                    {
                        name = "",
                        value = ((IValueWrapper)localSentenceValue).HasValue ? localSentenceValue.Value : "",
                    });
                }
                // Arguments are written in order, with an empty name each, and empty text for any
                // that report no value.
                spnComparativeAnalysisState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The state span is built with a null sentence code, like the placeholder span.
            return spnComparativeAnalysisState;
        }
    }
}
