/*
 * Builds part of the buyer dossier work area's view-element tree: a read-only date box for one
 * supplier's interest-in-replying date, a "View / Publish" button that opens a support popup, and
 * an evaluation-sheets summary widget. The widget is nested as table row, then cell, then summary
 * widget, then padding div, then the empty-state span and the sheet list. Each Initialize method
 * creates one element, sets its ParentElement to the parent it is given, and calls the next-level
 * Initialize method for its children, so calling the row builder builds the whole subtree. Ids are
 * formatted from the row indexes so that elements built for repeated rows stay distinct.
 * Visibility is given as delegates over the Model, so it is worked out each time it is read rather
 * than once at build time.
 */
using AlneDex.BLTemplate.Mvc.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel>
    {
        #region Public Methods and Operators
        
        #region dtmbDateInterestedInReplyBoxElement
        
        /// <summary>
        /// InitializeDateInterestedInReplyBoxElement - This is the initialization method for the dtmbDateInterestedInReplyBox element expression. 
        /// </summary>
        /// <remarks>This method is generated. Do not modify this method. If this method signature has changed, review this class definition and override as required.</remarks>
        public virtual MVCViewDateTimeBox InitializeDateInterestedInReplyBoxElement(MVCViewElement parent,GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode suppliersInterestedInReplyingListItem, int rowIdxSuppliersInterestedInReplyingList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            
            // The empty wrapper is shared by HelpText and Title, so the date box gets no tooltip
            // text.
            var labelHelpTextWrapper_0 = new StringValueWrapper(@"");
            // Id and Name join the widget row index and the supplier row index; for example,
            // widget row 2 and supplier row 5 give "dtmbDateInterestedInReplyBox_2_5". ValueNode
            // is a lambda that reads the date node when it is called, while Value is read once
            // here. IsEnabled false makes the box display-only, and TimeZoneCode comes from the
            // Model.
            var dtmbDateInterestedInReplyBox = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerDossierWorkArea.dtmbDateInterestedInReplyBox@@")
            {
                Controller = this,
                Id = string.Format("dtmbDateInterestedInReplyBox_{0}_{1}", rowIdxWidgets, rowIdxSuppliersInterestedInReplyingList),
                Name = string.Format("dtmbDateInterestedInReplyBox_{0}_{1}", rowIdxWidgets, rowIdxSuppliersInterestedInReplyingList),
                ValueNode = () =>  suppliersInterestedInReplyingListItem.Value.InterestInReplyingDate,
                
                IsEnabled = false,
                ParentElement = parent, HelpText = labelHelpTextWrapper_0,Title = labelHelpTextWrapper_0,                Value = suppliersInterestedInReplyingListItem.Value.InterestInReplyingDate,
                TimeZoneCode  = this.Model.TimeZoneCode,
                
            };
            // The result of ValidateWorkingHours for this box is wrapped and stored on the
            // element. The string passed names the bound field as item and property.
            dtmbDateInterestedInReplyBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(dtmbDateInterestedInReplyBox,$"suppliersInterestedInReplyingListItem_InterestInReplyingDate"));
            // A node identifier is attached only when the list item has a value, its date node is
            // not null, and that node reports IsEnabled. This checks the model node's own flag,
            // not the box's IsEnabled, which is always false here.
            if(suppliersInterestedInReplyingListItem.HasValue && !ReferenceEquals(suppliersInterestedInReplyingListItem.Value.InterestInReplyingDate, null) && suppliersInterestedInReplyingListItem.Value.InterestInReplyingDate.IsEnabled){
                // The identifier's Name uses a "_txt_" infix, so it differs from the element Id;
                // widget row 2 and supplier row 5 give "dtmbDateInterestedInReplyBox_txt_2_5".
                var nodeId2Gen = new MVCViewElementNodeIdentifier(suppliersInterestedInReplyingListItem.Value.InterestInReplyingDate);
                    nodeId2Gen.Name = string.Format("dtmbDateInterestedInReplyBox_txt_{0}_{1}", rowIdxWidgets, rowIdxSuppliersInterestedInReplyingList);
                // Storing the identifier on the model node links that node to the name formatted
                // for this element.
                suppliersInterestedInReplyingListItem.Value.InterestInReplyingDate.NodeId = nodeId2Gen;
            }
 
            return dtmbDateInterestedInReplyBox;
        
        }
        #endregion
            
        #region btnPublishInterestedListAvailableElement
        
        /// <summary>
        /// InitializePublishInterestedListAvailableElement - This is the initialization method for the btnPublishInterestedListAvailable element expression. 
        /// </summary>
        /// <remarks>This method is generated. Do not modify this method. If this method signature has changed, review this class definition and override as required.</remarks>
        public virtual MVCViewButton InitializePublishInterestedListAvailableElement(MVCViewElement parent,StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            
            // One wrapper feeds HelpText, Title and Text, so the tooltip and the caption always
            // show the same words.
            var labelHelpTextWrapper_1 = new StringValueWrapper(@"View / Publish");
            // The Id uses only the widget row index. IsVisible compares the flag with true, so a
            // null flag hides the button just as false does, and it is read again whenever
            // visibility is checked.
            var btnPublishInterestedListAvailable = new MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkArea.btnPublishInterestedListAvailable@")
            {
                Controller = this,
                Id = string.Format("btnPublishInterestedListAvailable_{0}", rowIdxWidgets),
                CssClass = "btn btn-sm btn-secondary",
                IsVisible = new DelegateValueWrapper<bool?>(() =>  Model.PublishInterestedListAvailable.Value == true),
                Alt = new StringValueWrapper(@"View / Publish"),
                
                
                
                ParentElement = parent, HelpText = labelHelpTextWrapper_1,Title = labelHelpTextWrapper_1,                Text = labelHelpTextWrapper_1,
                
                
            };
            // This branch runs only when Text is a StringFormatValueWrapper. For each format value
            // it adds an entry with an empty title and the value as helptext, or an empty string
            // when that value is absent. It then serializes the entries into the
            // data-sentencevalues HTML attribute.
            if (btnPublishInterestedListAvailable.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var helptextlist = new System.Collections.Generic.List<object>();
                var sentence = btnPublishInterestedListAvailable.Text as StringFormatValueWrapper;
                foreach(var value in sentence.Values)
                {
                    helptextlist.Add(new { title = string.Empty, helptext = value.HasValue ? value.Value : string.Empty});
                }
                btnPublishInterestedListAvailable.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(helptextlist);
            }
            
            // A click opens the Update action of PublishInterestedListSupport in this area as a
            // 650 by 500 popup that has scroll bars, can be resized, and uses the window name
            // "PublishInterestedList".
            btnPublishInterestedListAvailable.OnClick.Add(new MVCViewElementOpenSupportViewTrigger(){AreaName = AREA_NAME, ControllerName = "PublishInterestedListSupport", ActionName = "Update",PopupWidth = 650,PopupHeight = 500,ShowScrollBars = true,PopupResizable = true,SupportViewWindowName = "PublishInterestedList" });
            
            // The service action key matches the controller and action of the trigger above, so
            // any configuration for that action is applied to this button.
            this.GetServiceActionConfiguration(new String[] { "PublishInterestedListSupport.Update" }, btnPublishInterestedListAvailable);
            
 
            return btnPublishInterestedListAvailable;
        
        }
        #endregion
            
        #region TRWidgetEvaluationSheetsElement
        
        /// <summary>
        /// InitializeWidgetEvaluationSheetsElement - This is the initialization method for the trWidgetEvaluationSheets element expression. 
        /// </summary>
        /// <remarks>This method is generated. Do not modify this method. If this method signature has changed, review this class definition and override as required.</remarks>
        public virtual MVCViewTableRow InitializeWidgetEvaluationSheetsElement(MVCViewElement parent,StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            // The row starts with an empty cell collection, which is filled below.
            var TRWidgetEvaluationSheets = new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("trWidgetEvaluationSheets_{0}", rowIdxWidgets),
                
                
                
                
                ParentElement = parent,
                Cells = new MVCViewTableCellCollection()
            };
            // The cell gets the row as its parent before it is added, so its ParentElement and its
            // membership in Cells agree.
            var TdCell1WidgetEvaluationSheets = InitializeWidgetEvaluationSheetsCell1Element(TRWidgetEvaluationSheets,item, rowIdxWidgets);
            TRWidgetEvaluationSheets.Cells.Add(TdCell1WidgetEvaluationSheets);
 
            return TRWidgetEvaluationSheets;
        
        }
        #endregion
            
        #region TdCell1WidgetEvaluationSheetsElement
        
        /// <summary>
        /// InitializeWidgetEvaluationSheetsCell1Element - This is the initialization method for the trWidgetEvaluationSheets_tdCell1 element expression. 
        /// </summary>
        /// <remarks>This method is generated. Do not modify this method. If this method signature has changed, review this class definition and override as required.</remarks>
        public virtual MVCViewTableCell InitializeWidgetEvaluationSheetsCell1Element(MVCViewElement parent,StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            // The cell Id appends "_tdCell1" to the row Id; for example, widget row 3 gives
            // "trWidgetEvaluationSheets_3_tdCell1".
            var TdCell1WidgetEvaluationSheets = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("trWidgetEvaluationSheets_{0}_tdCell1", rowIdxWidgets),
                
                
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            var SumEvaluationSheetsElement = InitializeWidgetEvaluationSheetsCell1EvaluationSheetsElement(TdCell1WidgetEvaluationSheets,item, rowIdxWidgets);
            TdCell1WidgetEvaluationSheets.ChildElements.Add(SumEvaluationSheetsElement);
 
            return TdCell1WidgetEvaluationSheets;
        
        }
        #endregion
            
        #region SumEvaluationSheetsElement
        
        /// <summary>
        /// InitializeWidgetEvaluationSheetsCell1EvaluationSheetsElement - This is the initialization method for the trWidgetEvaluationSheets_tdCell1_sumEvaluationSheets element expression. 
        /// </summary>
        /// <remarks>This method is generated. Do not modify this method. If this method signature has changed, review this class definition and override as required.</remarks>
        public virtual MVCViewSummaryWidget InitializeWidgetEvaluationSheetsCell1EvaluationSheetsElement(MVCViewElement parent,StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            var labelHelpTextWrapper_2 = new StringValueWrapper(@"Evaluation Sheets");
            // The widget has a fixed 300px width. Its header and body collections start empty and
            // are filled after the settings below.
            var SumEvaluationSheets = new MVCViewSummaryWidget("BusinessLine.Tendering.BuyerDossierWorkArea.trWidgetEvaluationSheets@_tdCell1_sumEvaluationSheets")
            {
                Controller = this,
                Id = string.Format("trWidgetEvaluationSheets_{0}_tdCell1_sumEvaluationSheets", rowIdxWidgets),
                
                
                Width = new Unit("300px"),
                
                
                ParentElement = parent, HelpText = labelHelpTextWrapper_2,Title = labelHelpTextWrapper_2,                
                HeaderChildElements = new MVCViewElementCollection<MVCViewElement>(),
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            // The widget title repeats the help text. Together with the next lines, the title is
            // shown, no elevator is used, and the content starts open below the header.
            SumEvaluationSheets.WidgetTitle = new StringValueWrapper(@"Evaluation Sheets");
            SumEvaluationSheets.UseElevator = BooleanValueWrapper.FALSE;
            SumEvaluationSheets.ShowTitle = BooleanValueWrapper.TRUE;
            SumEvaluationSheets.ContentStartsClosed = new BooleanValueWrapper(false);
            SumEvaluationSheets.OpenContentPosition = SummaryWidgetOpenContentPosition.BelowHeader;
            // The argument value is read from Model.CurrentDossier when the widget is built, not
            // when the link is clicked, so the redirect carries the dossier identifier the model
            // held at that moment.
            SumEvaluationSheets.SeeMore.OnClick.Add(new MVCViewElementRedirectToActionTrigger(){Controller = this, AreaName = AREA_NAME, ControllerName = "EvaluationSheetManagement", ActionName = "Index",Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Name = @"docUniqueIdentifier",Value = Model.CurrentDossier.Value.UniqueIdentifier}}) });
            
            // Service action configuration for EvaluationSheetManagement.Index is applied to the
            // SeeMore link, not to the widget.
            this.GetServiceActionConfiguration(new String[] { "EvaluationSheetManagement.Index" }, SumEvaluationSheets.SeeMore);
            
            // The header element is built with the widget as its parent and goes into
            // HeaderChildElements, which are kept apart from the body ChildElements.
            var HeaderInfoNew9 = InitializeNew9GenElement(SumEvaluationSheets, item, rowIdxWidgets);
            SumEvaluationSheets.HeaderChildElements.Add(HeaderInfoNew9);
            // The body holds one padding div, which contains the placeholder span and the sheet
            // list.
            var PaddingTableDiv = InitializeWidgetEvaluationSheetsCell1EvaluationSheetsPaddingElement(SumEvaluationSheets,item, rowIdxWidgets);
            SumEvaluationSheets.ChildElements.Add(PaddingTableDiv);
 
            return SumEvaluationSheets;
        
        }
        #endregion
            
        #region PaddingTableDivElement
        
        /// <summary>
        /// InitializeWidgetEvaluationSheetsCell1EvaluationSheetsPaddingElement - This is the initialization method for the trWidgetEvaluationSheets_tdCell1_sumEvaluationSheets_divPadding element expression. 
        /// </summary>
        /// <remarks>This method is generated. Do not modify this method. If this method signature has changed, review this class definition and override as required.</remarks>
        public virtual MVCViewDiv InitializeWidgetEvaluationSheetsCell1EvaluationSheetsPaddingElement(MVCViewElement parent,StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            var PaddingTableDiv = new MVCViewDiv()
            {
                Controller = this,
                Id = string.Format("trWidgetEvaluationSheets_{0}_tdCell1_sumEvaluationSheets_divPadding", rowIdxWidgets),
                CssClass = "PaddingTable",
                
                
                
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            // The inline style is added through AddAttributes, keyed by a string wrapper, and sets
            // overflow hidden on the padding div.
            PaddingTableDiv.AddAttributes[new StringValueWrapper(@"style")] = new StringValueWrapper(@"overflow:hidden");
            // The placeholder span is added before the list, so it comes first among the div's
            // children. Both are always in the tree, and the span's own IsVisible decides whether
            // it is shown.
            var nospanelementspanGen = InitializeNoEvaluationSheetListGenElement(PaddingTableDiv,item, rowIdxWidgets);
            PaddingTableDiv.ChildElements.Add(nospanelementspanGen);
            // The list element gets the same parent and row index as the span.
            var evaluationsheetlistElement = InitializeEvaluationSheetListElement(PaddingTableDiv,item, rowIdxWidgets);
            PaddingTableDiv.ChildElements.Add(evaluationsheetlistElement);
 
            return PaddingTableDiv;
        
        }
        #endregion
            
        #region noEvaluationSheetListelementspanGenElement
        
        /// <summary>
        /// InitializeNoEvaluationSheetListGenElement - This is the initialization method for the spnNoEvaluationSheetListGen element expression. 
        /// </summary>
        /// <remarks>This method is generated. Do not modify this method. If this method signature has changed, review this class definition and override as required.</remarks>
        public virtual MVCViewSpan InitializeNoEvaluationSheetListGenElement(MVCViewElement parent,StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            
            // The "No evaluations" text is shared by HelpText, Title and the span's Text.
            var labelHelpTextWrapper_3 = new StringValueWrapper(@"No evaluations");
            // IsVisible is true when EvaluationSheetList has no value or its ChildNodesCount
            // equals 0. A list with 0 child nodes shows the span, and a list with 3 hides it.
            // Because the value is a delegate, it follows the list's current state each time it is
            // read.
            var spnNoEvaluationSheetListGen = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkArea.spnNoEvaluationSheetListGen@")
            {
                Controller = this,
                Id = string.Format("spnNoEvaluationSheetListGen_{0}", rowIdxWidgets),
                CssClass = "WidgetNoContent",
                IsVisible = new DelegateValueWrapper<bool?>(() =>  !Model.EvaluationSheetList.HasValue || Equals(Model.EvaluationSheetList.Value.ChildNodesCount, 0)),
                
                
                
                ParentElement = parent, HelpText = labelHelpTextWrapper_3,Title = labelHelpTextWrapper_3,                Text = labelHelpTextWrapper_3,
                
                
            };
            // This is the same sentence-values step as for the button. It writes
            // data-sentencevalues only when Text is a StringFormatValueWrapper, with an empty
            // string for each absent value.
            if (spnNoEvaluationSheetListGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var helptextlist = new System.Collections.Generic.List<object>();
                var sentence = spnNoEvaluationSheetListGen.Text as StringFormatValueWrapper;
                foreach(var value in sentence.Values)
                {
                    helptextlist.Add(new { title = string.Empty, helptext = value.HasValue ? value.Value : string.Empty});
                }
                spnNoEvaluationSheetListGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(helptextlist);
            }

 
            return spnNoEvaluationSheetListGen;
        
        }
        #endregion

        #endregion // Public Methods and Operators
    }
}
