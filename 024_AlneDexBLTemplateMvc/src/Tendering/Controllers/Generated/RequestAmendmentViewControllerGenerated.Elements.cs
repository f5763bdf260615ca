namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using Generated = AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
	
	#region Usings
	
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controls;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Filters;
	using Fenlalio.CommonLibrary.MvcLib.Handlers;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Requests;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Controllers = Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Helpers = Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Models = AlneDex.Mvc.Marketplace.Tendering.Models;
	using Fenlalio.CommonLibrary.MvcLib.Generators;
	
	#endregion
	
	public abstract partial class RequestAmendmentViewControllerGenerated : Controllers.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
	{
        #region Elements
        
        #region P2GenTableChangesRepeaterChangesChangedDefineEvaluationChangedDefineEvaluationRowCell2 Elements
        
        /// <summary>
        /// Method lets you create <see cref="MVCViewTableCell"/> instance for <c></c> element of <see cref="MVCViewTableRow"/>: <c></c>, as part of <c>fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineEvaluation_trChangedDefineEvaluationRow_{0}_tdCell2</c> element initialization.
        /// </summary>
        /// <param name="parent">Parent is a element of <see cref="MVCViewTableRow"/> type: <c>RepeaterChangesChangedDefineEvaluationChangedDefineEvaluationRow</c></param>
        /// <param name="item">Item is a element of <see cref="ValueNodeBase<RequestAmendmentDetailModel, INode>"/> type: <c>RequestAmendmentDetailModelValueNode</c></param>
        /// <param name="rowIdxRepeaterChanges">Current index, which is based on "rptRepeaterChanges" element.</param>
        /// <returns>Returns <see cref="MVCViewTableCell"/> instance for <c>fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineEvaluation_trChangedDefineEvaluationRow_{0}_tdCell2</c> element.</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineEvaluationChangedDefineEvaluationRowCell2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            #region <c></c> initialization
            
            MVCViewTableCell result = new MVCViewTableCell(null) {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineEvaluation_trChangedDefineEvaluationRow_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // The collection must exist before the Add calls below, because they append to it
            // directly.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
            
            #region <c>spnChangedDefineEvaluationToNODesc@</c> element initialization
            
            // Both spans are always added in the order NO, then YES. Whether each one is shown is
            // decided later by its own IsVisible delegate, not by leaving it out of the cell.
            MVCViewSpan spnChangedDefineEvaluationToNODesc = this.InitializeChangedDefineEvaluationToNODescElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(spnChangedDefineEvaluationToNODesc);
            #endregion
            
            #region <c>spnChangedDefineEvaluationToYESDesc@</c> element initialization
            
            MVCViewSpan spnChangedDefineEvaluationToYESDesc = this.InitializeChangedDefineEvaluationToYESDescElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(spnChangedDefineEvaluationToYESDesc);
            #endregion
            
            #endregion
            
            return result;
        }
        
        /// <summary>
        /// Method lets you create <see cref="MVCViewSpan"/> instance for <c></c> element of <see cref="MVCViewTableCell"/>: ChangedDefineEvaluationChangedDefineEvaluationRowCell2, as part of <c>spnChangedDefineEvaluationToNODesc@</c> element initialization.
        /// </summary>
        /// <param name="parent">Parent is a element of <see cref="MVCViewTableCell"/> type: <c>ChangedDefineEvaluationChangedDefineEvaluationRowCell2</c></param>
        /// <param name="item">Item is a element of <see cref="ValueNodeBase<RequestAmendmentDetailModel, INode>"/> type: <c>RequestAmendmentDetailModelValueNode</c></param>
        /// <param name="rowIdxRepeaterChanges">Current index, which is based on "rptRepeaterChanges" element.</param>
        /// <returns>Returns <see cref="MVCViewSpan"/> instance for <c>spnChangedDefineEvaluationToNODesc@</c> element.</returns>
        public virtual MVCViewSpan InitializeChangedDefineEvaluationToNODescElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            #region <c>spnChangedDefineEvaluationToNODesc@</c> element initialization
            
            MVCViewSpan spnChangedDefineEvaluationToNODesc;
            {
                // One wrapper instance serves as HelpText, Title and Text, so all three show the
                // same string. The English literal is the fallback; the "@"-suffixed resource key
                // given to the constructor may supply localized text.
                StringValueWrapper helping = new StringValueWrapper("The question “Define evaluation model for this procedure?” changed from yes to no");
                spnChangedDefineEvaluationToNODesc = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnChangedDefineEvaluationToNODesc@") {
                    Controller = this,
                    Id = string.Format("spnChangedDefineEvaluationToNODesc_{0}", rowIdxRepeaterChanges),
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // Shown only when NewValue, lowercased, is exactly "false". A value such
                        // as "False" matches, but " false" or "0" does not. This span and the
                        // "true" span exclude each other, so at most one sentence appears in the
                        // cell. For any other value, neither span appears.
                        return (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).NewValue.Value).ToLower() == ("false");
                    }),
                    ParentElement = parent,
                    HelpText = helping,
                    Title = helping,
                    Text = helping,
                };
                // Text was just set to a plain StringValueWrapper, so this branch runs only if
                // something replaces Text with a StringFormatValueWrapper. The resource key passed
                // to the constructor may be the thing that does that. If the branch runs, each
                // format argument goes into the data-sentencevalues attribute.
                if (spnChangedDefineEvaluationToNODesc.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    foreach(IValueWrapper<string> arg in ((StringFormatValueWrapper)spnChangedDefineEvaluationToNODesc.Text).Values)
                    {
                        // A format argument that has no value is stored as an empty string rather
                        // than null, so the serialized list keeps one entry per placeholder. Every
                        // key is empty, which means the client can match entries to placeholders
                        // only by their position.
                        sentenceValues.Add(new KeyValuePair<string, string>(string.Empty, arg.HasValue ? arg.Value : string.Empty));
                    }
                    // SerializeToHtmlAttribute is used rather than plain JSON so that the list can
                    // be placed safely inside an HTML attribute value.
                    spnChangedDefineEvaluationToNODesc.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
            #endregion
            
            return spnChangedDefineEvaluationToNODesc;
        }
        
        /// <summary>
        /// Method lets you create <see cref="MVCViewSpan"/> instance for <c></c> element of <see cref="MVCViewTableCell"/>: ChangedDefineEvaluationChangedDefineEvaluationRowCell2, as part of <c>spnChangedDefineEvaluationToYESDesc@</c> element initialization.
        /// </summary>
        /// <param name="parent">Parent is a element of <see cref="MVCViewTableCell"/> type: <c>ChangedDefineEvaluationChangedDefineEvaluationRowCell2</c></param>
        /// <param name="item">Item is a element of <see cref="ValueNodeBase<RequestAmendmentDetailModel, INode>"/> type: <c>RequestAmendmentDetailModelValueNode</c></param>
        /// <param name="rowIdxRepeaterChanges">Current index, which is based on "rptRepeaterChanges" element.</param>
        /// <returns>Returns <see cref="MVCViewSpan"/> instance for <c>spnChangedDefineEvaluationToYESDesc@</c> element.</returns>
        public virtual MVCViewSpan InitializeChangedDefineEvaluationToYESDescElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            #region <c>spnChangedDefineEvaluationToYESDesc@</c> element initialization
            
            MVCViewSpan spnChangedDefineEvaluationToYESDesc;
            {
                // This is the yes-side counterpart of the NO sentence, and it also says that a new
                // evaluation model was added. It uses the same single wrapper for HelpText, Title
                // and Text.
                StringValueWrapper helping = new StringValueWrapper("The question “Define evaluation model for this procedure?” changed from no to yes. Added the new evaluation model.");
                spnChangedDefineEvaluationToYESDesc = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnChangedDefineEvaluationToYESDesc@") {
                    Controller = this,
                    Id = string.Format("spnChangedDefineEvaluationToYESDesc_{0}", rowIdxRepeaterChanges),
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // Shown only when NewValue, lowercased, is exactly "true", which is the
                        // mirror of the "false" test in the NO span. Because the check runs in a
                        // delegate, it reads item.Value at the moment visibility is evaluated, not
                        // when the span is built.
                        return (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).NewValue.Value).ToLower() == ("true");
                    }),
                    ParentElement = parent,
                    HelpText = helping,
                    Title = helping,
                    Text = helping,
                };
                if (spnChangedDefineEvaluationToYESDesc.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    foreach(IValueWrapper<string> arg in ((StringFormatValueWrapper)spnChangedDefineEvaluationToYESDesc.Text).Values)
                    {
                        sentenceValues.Add(new KeyValuePair<string, string>(string.Empty, arg.HasValue ? arg.Value : string.Empty));
                    }
                    spnChangedDefineEvaluationToYESDesc.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
            #endregion
            
            return spnChangedDefineEvaluationToYESDesc;
        }
        #endregion
        
        #region P2GenTableChangesRepeaterChangesChangedBasicEvaluationCriterionChangedBasicEvaluationCriterionRow Elements
        
        /// <summary>
        /// Method lets you create <see cref="MVCViewTableRow"/> instance for <c></c> element of <see cref="MVCViewElement"/>: RepeaterChangesChangedBasicEvaluationCriterion, as part of <c>fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedBasicEvaluationCriterion_trChangedBasicEvaluationCriterionRow_{0}</c> element initialization.
        /// </summary>
        /// <param name="parent">Parent is a element of <see cref="MVCViewElement"/> type: <c>RepeaterChangesChangedBasicEvaluationCriterion</c></param>
        /// <param name="item">Item is a element of <see cref="ValueNodeBase<RequestAmendmentDetailModel, INode>"/> type: <c>RequestAmendmentDetailModelValueNode</c></param>
        /// <param name="rowIdxRepeaterChanges">Current index, which is based on "rptRepeaterChanges" element.</param>
        /// <returns>Returns <see cref="MVCViewTableRow"/> instance for <c>fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedBasicEvaluationCriterion_trChangedBasicEvaluationCriterionRow_{0}</c> element.</returns>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedBasicEvaluationCriterionChangedBasicEvaluationCriterionRowElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            #region <c></c> initialization
            
            MVCViewTableRow result = new MVCViewTableRow(null) {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedBasicEvaluationCriterion_trChangedBasicEvaluationCriterionRow_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // Cells must be created before the Add calls. The order of the Add calls fixes the
            // column order: the icon cell comes first and the description cell second.
            result.Cells = new MVCViewTableCellCollection(); 
            
            #region <c>tdCell1</c> element initialization
            
            // Every cell receives the same item and row index, so all cells of one row describe
            // the same change entry.
            MVCViewTableCell tdCell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedBasicEvaluationCriterionChangedBasicEvaluationCriterionRowCell1Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(tdCell1);
            #endregion
            
            #region <c>tdCell2</c> element initialization
            
            MVCViewTableCell tdCell2 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedBasicEvaluationCriterionChangedBasicEvaluationCriterionRowCell2Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(tdCell2);
            #endregion
            
            #endregion
            
            return result;
        }
        
        /// <summary>
        /// Method lets you create <see cref="MVCViewTableCell"/> instance for <c></c> element of <see cref="MVCViewTableRow"/>: ChangedBasicEvaluationCriterionChangedBasicEvaluationCriterionRow, as part of <c>tdCell1</c> element initialization.
        /// </summary>
        /// <param name="parent">Parent is a element of <see cref="MVCViewTableRow"/> type: <c>ChangedBasicEvaluationCriterionChangedBasicEvaluationCriterionRow</c></param>
        /// <param name="item">Item is a element of <see cref="ValueNodeBase<RequestAmendmentDetailModel, INode>"/> type: <c>RequestAmendmentDetailModelValueNode</c></param>
        /// <param name="rowIdxRepeaterChanges">Current index, which is based on "rptRepeaterChanges" element.</param>
        /// <returns>Returns <see cref="MVCViewTableCell"/> instance for <c>tdCell1</c> element.</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedBasicEvaluationCriterionChangedBasicEvaluationCriterionRowCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            #region <c>tdCell1</c> element initialization
            
            MVCViewTableCell result = new MVCViewTableCell(null) {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedBasicEvaluationCriterion_trChangedBasicEvaluationCriterionRow_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // The collection must exist before the image is added to it.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
            
            #region <c>imgImgChange</c> element initialization
            
            MVCViewImage imgImgChange = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedBasicEvaluationCriterionChangedBasicEvaluationCriterionRowCell1ImgChangeElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(imgImgChange);
            #endregion
            
            #endregion
            
            return result;
        }
        
        /// <summary>
        /// Method lets you create <see cref="MVCViewImage"/> instance for <c></c> element of <see cref="MVCViewTableCell"/>: tdCell1, as part of <c>imgImgChange</c> element initialization.
        /// </summary>
        /// <param name="parent">Parent is a element of <see cref="MVCViewTableCell"/> type: <c>tdCell1</c></param>
        /// <param name="item">Item is a element of <see cref="ValueNodeBase<RequestAmendmentDetailModel, INode>"/> type: <c>RequestAmendmentDetailModelValueNode</c></param>
        /// <param name="rowIdxRepeaterChanges">Current index, which is based on "rptRepeaterChanges" element.</param>
        /// <returns>Returns <see cref="MVCViewImage"/> instance for <c>imgImgChange</c> element.</returns>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedBasicEvaluationCriterionChangedBasicEvaluationCriterionRowCell1ImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            #region <c>imgImgChange</c> element initialization
            
            MVCViewImage imgImgChange = new MVCViewImage(null) {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedBasicEvaluationCriterion_trChangedBasicEvaluationCriterionRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // The icon path goes through GenerateContentUrl to become an application-relative URL.
            // The image has no visibility condition, so every basic-evaluation-criterion row shows
            // the edit icon.
            imgImgChange.Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));
            
            #endregion
            
            return imgImgChange;
        }
        
        /// <summary>
        /// Method lets you create <see cref="MVCViewTableCell"/> instance for <c></c> element of <see cref="MVCViewTableRow"/>: ChangedBasicEvaluationCriterionChangedBasicEvaluationCriterionRow, as part of <c>tdCell2</c> element initialization.
        /// </summary>
        /// <param name="parent">Parent is a element of <see cref="MVCViewTableRow"/> type: <c>ChangedBasicEvaluationCriterionChangedBasicEvaluationCriterionRow</c></param>
        /// <param name="item">Item is a element of <see cref="ValueNodeBase<RequestAmendmentDetailModel, INode>"/> type: <c>RequestAmendmentDetailModelValueNode</c></param>
        /// <param name="rowIdxRepeaterChanges">Current index, which is based on "rptRepeaterChanges" element.</param>
        /// <returns>Returns <see cref="MVCViewTableCell"/> instance for <c>tdCell2</c> element.</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedBasicEvaluationCriterionChangedBasicEvaluationCriterionRowCell2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            #region <c>tdCell2</c> element initialization
            
            MVCViewTableCell result = new MVCViewTableCell(null) {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedBasicEvaluationCriterion_trChangedBasicEvaluationCriterionRow_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // The collection must exist before the description span is added.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
            
            #region <c>spnChangedBasicEvaluationCriterionDesc@</c> element initialization
            
            // Building the span is delegated to
            // InitializeChangedBasicEvaluationCriterionDescElement, which is virtual, so a
            // subclass can replace the description without rebuilding this cell.
            MVCViewSpan spnChangedBasicEvaluationCriterionDesc = this.InitializeChangedBasicEvaluationCriterionDescElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(spnChangedBasicEvaluationCriterionDesc);
            #endregion
            
            #endregion
            
            return result;
        }
        #endregion
        #endregion
    }
}
