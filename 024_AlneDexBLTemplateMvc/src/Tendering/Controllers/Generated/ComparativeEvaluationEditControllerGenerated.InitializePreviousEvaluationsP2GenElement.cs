/*
 * Builds three view elements for one row of the evaluations grid on the comparative evaluation
 * edit screen: a dropdown of previous evaluations, a span for the qualification status and a
 * "View" link that opens the selected evaluation in a modal dialog. Each method takes the parent
 * column element, the row's item node and the row index, and appends the index to every element id
 * so rows do not collide. Visibility and bound values are delegates, so they read
 * UsePreviousEvaluation and SelectedEvaluation when the framework calls them, not when the element
 * is built. When a bound node is present and enabled, it receives a NodeId carrying the element's
 * name.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.DataSheetManager;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    
    
    public abstract partial class ComparativeEvaluationEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeEvaluationEditModel> {
        
        /// <summary>
        /// Creates the previous-evaluation dropdown for row rowIdxGridEvaluations, fills its
        /// options from the row's PreviousEvaluations, and posts back by Ajax when the choice
        /// changes.
        /// </summary>
        public virtual MVCViewSelect InitializePreviousEvaluationsP2GenElement(MVCViewElement evaluationsColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ComparativeEvaluationItemHelperModelValueNode item, int rowIdxGridEvaluations) {
            // One wrapper instance is shared as both HelpText and Title, so both always show the
            // same string.
            StringValueWrapper previousEvaluationsHelp = new StringValueWrapper("");
            // Id and Name are both suffixed with the row index, e.g. row 3 gives
            // "selPreviousEvaluationsP2Gen_3". The same name is reused for the NodeId below, which
            // keeps element and node matched.
            MVCViewSelect selPreviousEvaluationsP2Gen = new MVCViewSelect("BusinessLine.Tendering.ComparativeEvaluationEdit.selPreviousEvaluationsP2Gen@") {
                    Controller = this,
                    Id = string.Format("selPreviousEvaluationsP2Gen_{0}", rowIdxGridEvaluations),
                    Name = string.Format("selPreviousEvaluationsP2Gen_{0}", rowIdxGridEvaluations),
                    ValueNode = delegate() {
                        // Deferred binding: each call returns the row's current SelectedEvaluation
                        // node.
                        return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeEvaluationItemHelperModelGenerated)(item)).SelectedEvaluation;
                    },
                    IsVisible = new DelegateValueWrapper<Nullable<bool>>(delegate() {
                        // object.Equals against true holds only when the value is boolean true, so
                        // the dropdown is hidden unless UsePreviousEvaluation is set.
                        return new System.Nullable<bool>(object.Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeEvaluationItemHelperModelGenerated)(item)).UsePreviousEvaluation.Value, true));
                    }),
                    ParentElement = evaluationsColumn,
                    HelpText = previousEvaluationsHelp,
                    Title = previousEvaluationsHelp,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Left,
            };
            #region Create Items
            // Each KeyValuePair in PreviousEvaluations becomes one option with the pair's Value as
            // text and its Key as value. An option is marked selected only when SelectedEvaluation
            // has a value equal to that Key, so with no selection no option is preselected.
            selPreviousEvaluationsP2Gen.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<KeyValuePairModelValueNode, KeyValuePairModel>(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeEvaluationItemHelperModelGenerated)(item)).PreviousEvaluations, new MVCViewOptionValueNodeCreator<KeyValuePairModelValueNode, KeyValuePairModel>((previousEvaluationsItem) => new MVCViewOption() {
                                Text = ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.KeyValuePairModelGenerated)(previousEvaluationsItem)).Value,
                                Value = ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.KeyValuePairModelGenerated)(previousEvaluationsItem)).Key,
                                Selected = ((item).Value.SelectedEvaluation.HasValue && ((item).Value.SelectedEvaluation.Value.Equals(((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.KeyValuePairModelGenerated)(previousEvaluationsItem)).Key.Value))),
                    }));
            #endregion
            #region OnChange
            // On change, the form is submitted (BypassFormSubmit is false) by Ajax to
            // UsePreviousEvaluationChanged on this area and controller, and the form stays blocked
            // while the request runs.
            selPreviousEvaluationsP2Gen.OnChange.Add(new MVCViewElementPostBackTrigger() {
                        AreaName = AreaName,
                        ControllerName = ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "UsePreviousEvaluationChanged",
                        UseAjax = true,
                        BlockForm = true,});
            #endregion
            // The checks run left to right, so the null test on SelectedEvaluation guards the
            // IsEnabled read. Disabled or missing nodes are left without a NodeId.
            if ((item).HasValue && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeEvaluationItemHelperModelGenerated)(item)).SelectedEvaluation != null) && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeEvaluationItemHelperModelGenerated)(item)).SelectedEvaluation.IsEnabled)
            {
                // The NodeId ties the SelectedEvaluation node to the element by the same
                // row-suffixed name used for the dropdown.
                MVCViewElementNodeIdentifier selectedEvaluationNodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeEvaluationItemHelperModelGenerated)(item)).SelectedEvaluation);
                selectedEvaluationNodeId.Name = string.Format("selPreviousEvaluationsP2Gen_{0}", rowIdxGridEvaluations);
                ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeEvaluationItemHelperModelGenerated)(item)).SelectedEvaluation.NodeId = selectedEvaluationNodeId;
            }
            // The element is passed to GetServiceActionConfiguration under the key that matches
            // its OnChange action, ComparativeEvaluationEdit.UsePreviousEvaluationChanged.
            this.GetServiceActionConfiguration(((System.Collections.Generic.IList<string>)(new string[] {
                        "ComparativeEvaluationEdit.UsePreviousEvaluationChanged",})), selPreviousEvaluationsP2Gen);
            return selPreviousEvaluationsP2Gen;
        }
        
        /// <summary>
        /// Creates a span that shows the row's qualification status as text looked up under the
        /// ReplyAnalysisState screen code.
        /// </summary>
        public virtual MVCViewSpan InitializeQualificationStatusElement(MVCViewElement colQualificationStatusColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ComparativeEvaluationItemHelperModelValueNode item, int rowIdxGridEvaluations) {
            // AddIfNew registers the screen code only once, even though this runs for every row.
            this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.ReplyAnalysisState");
            // The resource key is built at creation time from the status value, e.g. a status
            // whose ToString gives "Qualified" yields
            // "Marketplace.Tendering.ReplyAnalysisState.Qualified". Unlike the ValueNode delegate,
            // this key does not follow later changes to the status.
            MVCViewSpan spnQualificationStatus = new MVCViewSpan(("Marketplace.Tendering.ReplyAnalysisState." + ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeEvaluationItemHelperModelGenerated)(item)).QualificationStatus.Value.ToString())) {
                    Controller = this,
                    Id = string.Format("spnQualificationStatus_{0}", rowIdxGridEvaluations),
                    ValueNode = delegate() {
                        return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeEvaluationItemHelperModelGenerated)(item)).QualificationStatus;
                    },
                    ParentElement = colQualificationStatusColumn,
            };
            // Text is the status node only when both the item and its status have values.
            // Otherwise it is set to null.
            spnQualificationStatus.Text = ((item).HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeEvaluationItemHelperModelGenerated)(item)).QualificationStatus.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeEvaluationItemHelperModelGenerated)(item)).QualificationStatus : null);
            // For a formatting wrapper, its argument values are copied into a JSON
            // data-sentencevalues attribute. Every entry has an empty Key, and arguments without a
            // value become empty strings.
            if ((spnQualificationStatus.Text is StringFormatValueWrapper)) {
                List<object> sentencevaluesList = new List<object>();
                StringFormatValueWrapper spnQualificationStatusText = spnQualificationStatus.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> sentencevaluesListItem in spnQualificationStatusText.Values) {
                    sentencevaluesList.Add(new
                            {
                                Key = string.Empty,
                                Value = (!sentencevaluesListItem.HasValue ? string.Empty : sentencevaluesListItem.Value),
                    });
                }
                // The list is serialized for use inside an HTML attribute rather than as raw JSON.
                spnQualificationStatus.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevaluesList);
            }
            // Follows the same rule as the dropdown: a NodeId is attached only when the status
            // node exists and is enabled.
            if (((item).HasValue && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeEvaluationItemHelperModelGenerated)(item)).QualificationStatus != null) && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeEvaluationItemHelperModelGenerated)(item)).QualificationStatus.IsEnabled))
            {
                MVCViewElementNodeIdentifier qualificationStatusNodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeEvaluationItemHelperModelGenerated)(item)).QualificationStatus);
                qualificationStatusNodeId.Name = string.Format("spnQualificationStatus_{0}", rowIdxGridEvaluations);
                ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeEvaluationItemHelperModelGenerated)(item)).QualificationStatus.NodeId = qualificationStatusNodeId;
            }
            return spnQualificationStatus;
        }
        
        /// <summary>
        /// Creates the per-row "View" link that opens the chosen previous evaluation in the
        /// ReplyEvaluationEdit View page inside a modal dialog.
        /// </summary>
        public virtual MVCViewLink InitializeView1P3GenElement(MVCViewElement viewColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ComparativeEvaluationItemHelperModelValueNode item, int rowIdxGridEvaluations) {
            // The same "View" wrapper serves as help text, title and link text.
            StringValueWrapper viewHelp = new StringValueWrapper("View");
            MVCViewLink lnkView1P3Gen = new MVCViewLink("BusinessLine.Tendering.ComparativeEvaluationEdit.lnkView1P3Gen@") {
                    Controller = this,
                    Id = string.Format("lnkView1P3Gen_{0}", rowIdxGridEvaluations),
                    IsVisible = new DelegateValueWrapper<Nullable<bool>>(delegate() {
                        // The link is visible only when UsePreviousEvaluation is true and
                        // SelectedEvaluation has a value other than the empty string, so it
                        // appears only after a choice has been made in the dropdown.
                        return new System.Nullable<bool>((object.Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeEvaluationItemHelperModelGenerated)(item)).UsePreviousEvaluation.Value, true) && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeEvaluationItemHelperModelGenerated)(item)).SelectedEvaluation.HasValue && !object.Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeEvaluationItemHelperModelGenerated)(item)).SelectedEvaluation.Value, ""))));
                    }),
                    ParentElement = viewColumn,
                    HelpText = viewHelp,
                    Title = viewHelp,
                    Text = viewHelp,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() {
                                // Always returns false, so the page never opens in a new window
                                // and the modal trigger below handles the click.
                                return false;
                            }),
            };
            // This handles a formatting wrapper in the same way as the span does, storing its
            // values in data-sentencevalues.
            if ((lnkView1P3Gen.Text is StringFormatValueWrapper)) {
                List<object> sentencevaluesList = new List<object>();
                StringFormatValueWrapper lnkView1P3GenText = lnkView1P3Gen.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> sentencevaluesListItem in lnkView1P3GenText.Values) {
                    sentencevaluesList.Add(new
                            {
                                Key = string.Empty,
                                Value = (!sentencevaluesListItem.HasValue ? string.Empty : sentencevaluesListItem.Value),
                    });
                }
                lnkView1P3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevaluesList);
            }
            #region OnClick
            // Click triggers are added to the link's existing OnClick collection.
            MVCViewElementTriggerCollection viewOnClick = lnkView1P3Gen.OnClick;
            {
                // The dialog is 950 by 550 pixels with the ViewModal id and a title. Escape does
                // not close it, but ModalClose does, and scrolling happens inside the iframe
                // rather than on the dialog.
                MVCViewElementOpenPageInModalDialogBoxTrigger opdModalDialog_12ee438f_0b03_36f4_a958_79e250f8d52f = new MVCViewElementOpenPageInModalDialogBoxTrigger();
                opdModalDialog_12ee438f_0b03_36f4_a958_79e250f8d52f.ModalDialogId = "ViewModal";
                opdModalDialog_12ee438f_0b03_36f4_a958_79e250f8d52f.DialogHeight = 550;
                opdModalDialog_12ee438f_0b03_36f4_a958_79e250f8d52f.DialogWidth = 950;
                opdModalDialog_12ee438f_0b03_36f4_a958_79e250f8d52f.ScrollBar = false;
                opdModalDialog_12ee438f_0b03_36f4_a958_79e250f8d52f.EscClose = false;
                opdModalDialog_12ee438f_0b03_36f4_a958_79e250f8d52f.ModalClose = true;
                opdModalDialog_12ee438f_0b03_36f4_a958_79e250f8d52f.ShowTitle = true;
                opdModalDialog_12ee438f_0b03_36f4_a958_79e250f8d52f.IframeScrollBar = true;
                opdModalDialog_12ee438f_0b03_36f4_a958_79e250f8d52f.AreaName = AREA_NAME;
                opdModalDialog_12ee438f_0b03_36f4_a958_79e250f8d52f.ControllerName = "ReplyEvaluationEdit";
                opdModalDialog_12ee438f_0b03_36f4_a958_79e250f8d52f.ActionName = "View";
                // The SelectedEvaluation node is passed as the replyEvaluationId argument to
                // ReplyEvaluationEdit.View.
                opdModalDialog_12ee438f_0b03_36f4_a958_79e250f8d52f.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(((IEnumerable<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument>)
                                        (new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                Name = "replyEvaluationId",
                                                Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeEvaluationItemHelperModelGenerated)(item)).SelectedEvaluation,
                                            },}))) ;
                // The callback URL points to the DoNothing action of ComparativeEvaluationEdit and
                // is built with this model's key.
                opdModalDialog_12ee438f_0b03_36f4_a958_79e250f8d52f.CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "ComparativeEvaluationEdit", "DoNothing", false);
                viewOnClick.Add(opdModalDialog_12ee438f_0b03_36f4_a958_79e250f8d52f);
            }
            #endregion
            // As with the dropdown, GetServiceActionConfiguration is called with the key of the
            // action the link opens, ReplyEvaluationEdit.View.
            this.GetServiceActionConfiguration(((System.Collections.Generic.IList<string>)(new string[] {
                            "ReplyEvaluationEdit.View",})), lnkView1P3Gen);
            return lnkView1P3Gen;
        }
    }
}
