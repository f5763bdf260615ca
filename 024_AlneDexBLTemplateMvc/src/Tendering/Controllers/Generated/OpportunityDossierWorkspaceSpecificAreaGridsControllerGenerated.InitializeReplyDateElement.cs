/*
 * Builds the per-row view elements of a replies grid from a ProcedureReplyModelValueNode and the
 * row index. Every method creates one element, binds it to this controller, gives it an id ending
 * in the row index so that rows stay distinct, and attaches it to the parent passed in. Visibility
 * is given as delegates that read the reply item when they are evaluated rather than when the
 * element is built. The span builders share one block that copies the values of a
 * StringFormatValueWrapper text into a data-sentencevalues attribute. The div builder fills itself
 * by calling InitializeReplyGlobalValueElement and InitializeReplyNoGlobalValueElement, so
 * overrides of those two decide its content.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Community.Helpers;
    using AlneDex.Services.Community.Contracts.Models;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.Common.Models;
    using Fenlalio.CommonLibrary.Common.Services;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Providers;
    using AlneDex.Archive.Client.Model;
    using AlneDex.Archive.Client.Services;
    using AlneDex.BusinessItemLibrary.MVC.Controllers;
    using AlneDex.BusinessItemLibrary.MVC.Models;
    using AlneDex.CommonBusiness.Mvc.Services;
    using AlneDex.CommonBusiness.Services.Contracts.Models;
    using AlneDex.DataSheetManager;
    using Fenlalio.BI.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Providers;
    using Fenlalio.CommonLibrary.Services.Contracts.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
    using AlneDex.ProcurementProcedureProfile.MetaModel;
    
    
    public abstract partial class OpportunityDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<OpportunityDossierWorkspaceSpecificAreaGridsModel>
    {

        /// <summary>
        /// Produces a read-only date box for the reply's LastUserDateModified. Id and Name both
        /// carry the row index, so row 3 yields dtmbReplyDate_3 for each.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeReplyDateElement(MVCViewElement parent, ProcedureReplyModelValueNode item, int rowIdxReplies)
        {
            // One wrapper instance is shared by HelpText and Title below, so both start empty and
            // refer to the same object.
            StringValueWrapper helpTooltip = new StringValueWrapper("");
            MVCViewDateTimeBox InitializeReplyDateElement = new MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.dtmbReplyDate@");
            InitializeReplyDateElement.Controller = this;
            InitializeReplyDateElement.Id = $"dtmbReplyDate_{rowIdxReplies}";
            InitializeReplyDateElement.Name = $"dtmbReplyDate_{rowIdxReplies}";
            // ValueNode is a lambda and reads the node each time it is called, while Value further
            // down stores the node reference taken at this moment.
            InitializeReplyDateElement.ValueNode = () => item.Value.LastUserDateModified;
            // Hides the box for replies with no modification date. The check runs when the
            // delegate is evaluated, so a date set after construction still makes the box visible.
            InitializeReplyDateElement.IsVisible = new DelegateValueWrapper<bool?>(()=> item.Value.LastUserDateModified.HasValue);
            // Always disabled here, so the date is for display only whatever the node's own
            // IsEnabled says.
            InitializeReplyDateElement.IsEnabled = false;
            InitializeReplyDateElement.ParentElement = parent;
            InitializeReplyDateElement.HelpText = helpTooltip;
            InitializeReplyDateElement.Title = helpTooltip;
            InitializeReplyDateElement.Value = item.Value.LastUserDateModified;
            InitializeReplyDateElement.Pattern = MVCViewDateBox.DatePattern.DefinedInConfiguration;
            // ValidateWorkingHours is called once, at build time, with the element and the key
            // "item_LastUserDateModified". Its result is wrapped as it is and is not recomputed
            // later.
            InitializeReplyDateElement.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(InitializeReplyDateElement, "item_LastUserDateModified"));
            // Assigns a node identifier only when the item has a value, the date node exists and
            // the node itself is enabled. Otherwise the node's NodeId is left as it was.
            if(item.HasValue && item.Value.LastUserDateModified != null && item.Value.LastUserDateModified.IsEnabled){
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.LastUserDateModified);
                // Uses a name distinct from the element's own Name by inserting _txt_, so row 3
                // gives dtmbReplyDate_txt_3 next to dtmbReplyDate_3.
                nodeIdentifier.Name = $"dtmbReplyDate_txt_{rowIdxReplies}";
                item.Value.LastUserDateModified.NodeId = nodeIdentifier;
            }
            return InitializeReplyDateElement;
        }
        
        /// <summary>
        /// Builds the pipe separator span. Its visibility test is the same as that of the By span
        /// built next, LastUserCodeModified having a value, so the separator and that span show or
        /// hide together.
        /// </summary>
        public virtual MVCViewSpan InitializeCommonAreaTop_Column2_Line2_PipeLastUserCodeModifiedElement(MVCViewElement parent, ProcedureReplyModelValueNode item, int rowIdxReplies)
        {
            MVCViewSpan InitializeCommonAreaTop_Column2_Line2_PipeLastUserCodeModifiedElement = new MVCViewSpan();
            InitializeCommonAreaTop_Column2_Line2_PipeLastUserCodeModifiedElement.Controller = this;
            InitializeCommonAreaTop_Column2_Line2_PipeLastUserCodeModifiedElement.Id = $"spnCommonAreaTop_Column2_Line2_PipeLastUserCodeModified_{rowIdxReplies}";
            InitializeCommonAreaTop_Column2_Line2_PipeLastUserCodeModifiedElement.IsVisible = new DelegateValueWrapper<bool?>(()=> item.Value.LastUserCodeModified.HasValue);
            InitializeCommonAreaTop_Column2_Line2_PipeLastUserCodeModifiedElement.ParentElement = parent;
            MVCViewSpan element = InitializeCommonAreaTop_Column2_Line2_PipeLastUserCodeModifiedElement;
            // The separator is a literal HTML fragment: a pipe with a non-breaking space on each
            // side.
            element.Text = new StringValueWrapper("&nbsp;|&nbsp;");
            // The attribute is written only when Text is a StringFormatValueWrapper. Each of its
            // values becomes an object with an empty text and the value, or an empty string if the
            // value is missing. Two values "A" and a missing one serialize as
            // [{text:"",value:"A"},{text:"",value:""}].
            if (element.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                var sentenceText = element.Text as StringFormatValueWrapper;
                foreach (var tempValue in sentenceText.Values)
                {
                    sentenceValues.Add(new
                    {
                        text = string.Empty,
                        value = tempValue.HasValue ? tempValue.Value : string.Empty
                    });
                };
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return InitializeCommonAreaTop_Column2_Line2_PipeLastUserCodeModifiedElement;
        }
        
        /// <summary>
        /// Builds the By span for the last modifying user, shown under the same condition as the
        /// pipe separator.
        /// </summary>
        public virtual MVCViewSpan InitializeCommonAreaTop_Column2_Line2_ByLastUserCodeModifiedElement(MVCViewElement parent, ProcedureReplyModelValueNode item, int rowIdxReplies)
        {
            MVCViewSpan InitializeCommonAreaTop_Column2_Line2_ByLastUserCodeModifiedElement = new MVCViewSpan();
            InitializeCommonAreaTop_Column2_Line2_ByLastUserCodeModifiedElement.Controller = this;
            InitializeCommonAreaTop_Column2_Line2_ByLastUserCodeModifiedElement.Id = $"spnCommonAreaTop_Column2_Line2_ByLastUserCodeModified_{rowIdxReplies}";
            InitializeCommonAreaTop_Column2_Line2_ByLastUserCodeModifiedElement.IsVisible = new DelegateValueWrapper<bool?>(()=> item.Value.LastUserCodeModified.HasValue);
            InitializeCommonAreaTop_Column2_Line2_ByLastUserCodeModifiedElement.ParentElement = parent;
            MVCViewSpan element = InitializeCommonAreaTop_Column2_Line2_ByLastUserCodeModifiedElement;
            // No Text is assigned in this method, so this block depends on whatever Text the new
            // span already carries.
            if (element.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                var sentenceText = element.Text as StringFormatValueWrapper;
                foreach (var tempValue in sentenceText.Values)
                {
                    sentenceValues.Add(new
                    {
                        text = string.Empty,
                        value = tempValue.HasValue ? tempValue.Value : string.Empty
                    });
                };
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return InitializeCommonAreaTop_Column2_Line2_ByLastUserCodeModifiedElement;
        }
        
        /// <summary>
        /// Builds the buyer feedback title span inside the feedback column. Unlike the spans above,
        /// it sets no visibility condition and does not read the item.
        /// </summary>
        public virtual MVCViewSpan InitializeReplyBuyerFeedbackTitleSpanElement(MVCViewElement replyBuyerFeedbackColColumn, ProcedureReplyModelValueNode item, int rowIdxReplies)
        {
            MVCViewSpan InitializeReplyBuyerFeedbackTitleSpanElement = new MVCViewSpan();
            InitializeReplyBuyerFeedbackTitleSpanElement.Controller = this;
            InitializeReplyBuyerFeedbackTitleSpanElement.Id = $"spnReplyBuyerFeedbackTitleSpan_{rowIdxReplies}";
            InitializeReplyBuyerFeedbackTitleSpanElement.ParentElement = replyBuyerFeedbackColColumn;
            MVCViewSpan element = InitializeReplyBuyerFeedbackTitleSpanElement;
            // The same sentence-values block as in the other spans; with no Text assigned here, it
            // depends on the span's own Text.
            if (element.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                var sentenceText = element.Text as StringFormatValueWrapper;
                foreach (var tempValue in sentenceText.Values)
                {
                    sentenceValues.Add(new
                    {
                        text = string.Empty,
                        value = tempValue.HasValue ? tempValue.Value : string.Empty
                    });
                };
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return InitializeReplyBuyerFeedbackTitleSpanElement;
        }
        
        /// <summary>
        /// Builds the buyer feedback text span in the same column as the title span, with the same
        /// id scheme, for example spnReplyBuyerFeedbackSpan_0 for the first row.
        /// </summary>
        public virtual MVCViewSpan InitializeReplyBuyerFeedbackSpanElement(MVCViewElement replyBuyerFeedbackColColumn, ProcedureReplyModelValueNode item, int rowIdxReplies)
        {
            MVCViewSpan InitializeReplyBuyerFeedbackSpanElement = new MVCViewSpan();
            InitializeReplyBuyerFeedbackSpanElement.Controller = this;
            InitializeReplyBuyerFeedbackSpanElement.Id = $"spnReplyBuyerFeedbackSpan_{rowIdxReplies}";
            InitializeReplyBuyerFeedbackSpanElement.ParentElement = replyBuyerFeedbackColColumn;
            MVCViewSpan element = InitializeReplyBuyerFeedbackSpanElement;
            if (element.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                var sentenceText = element.Text as StringFormatValueWrapper;
                foreach (var tempValue in sentenceText.Values)
                {
                    sentenceValues.Add(new
                    {
                        text = string.Empty,
                        value = tempValue.HasValue ? tempValue.Value : string.Empty
                    });
                };
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Added after the attribute block, this inline style sets the text colour to black. It
            // goes through AddAttributes with wrapped key and value, while Attributes above takes
            // a plain string key.
            InitializeReplyBuyerFeedbackSpanElement.AddAttributes[new StringValueWrapper("Style")] = new StringValueWrapper("color: black");
            return InitializeReplyBuyerFeedbackSpanElement;
        }
        
        /// <summary>
        /// Builds the right-aligned cell of the global value column. It holds the currency box
        /// followed by the span shown when there is no global value.
        /// </summary>
        public virtual MVCViewDiv InitializeReplyGlobalValueColDivElement(MVCViewElement replyGlobalValueColumn, ProcedureReplyModelValueNode item, int rowIdxReplies)
        {
            MVCViewDiv InitializeReplyGlobalValueColDivElement = new MVCViewDiv();
            InitializeReplyGlobalValueColDivElement.Controller = this;
            InitializeReplyGlobalValueColDivElement.Id = $"divReplyGlobalValueColDiv_{rowIdxReplies}";
            InitializeReplyGlobalValueColDivElement.CssClass = "AlignRight";
            InitializeReplyGlobalValueColDivElement.ParentElement = replyGlobalValueColumn;
            MVCViewDiv element = InitializeReplyGlobalValueColDivElement;
            // The style entry adds a 14px right margin on top of the AlignRight class.
            element.AddAttributes[new StringValueWrapper("Style")] = new StringValueWrapper("margin-right: 14px");
            // A new collection is assigned, so any children the div had before are replaced rather
            // than added to.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Each child is built with this div as its parent, then added in order, so the
            // currency box comes before the no-value span in the collection.
            MvcViewCurrencyBox replyGlobalValueCurrency = this.InitializeReplyGlobalValueElement(element, item, rowIdxReplies);
            element.ChildElements.Add(replyGlobalValueCurrency);
            MVCViewSpan replyNoGlobalValuetxt = this.InitializeReplyNoGlobalValueElement(element, item, rowIdxReplies);
            element.ChildElements.Add(replyNoGlobalValuetxt);
            return InitializeReplyGlobalValueColDivElement;
        }
    }
}
