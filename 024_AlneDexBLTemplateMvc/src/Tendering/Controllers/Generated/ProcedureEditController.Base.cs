/*
 * Builds the view elements for one row of the procedure's planned-acquisitions grid: a selection
 * checkbox, two category spans and a read-only description box. Each factory takes the parent
 * column element, the row's value node and the row index, and appends the index to every Id and
 * Name so that each row's elements are unique. Visibility and text are delegates, so they are
 * evaluated against the model and the row when read, not when the element is built. The two
 * category spans have opposite visibility conditions, so a row shows either its category text or a
 * "-" placeholder.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Mvc.Marketplace;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.App;
    
    
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> {
        
        /// <summary>
        /// Binds the checkbox to the model-level SelectAllAcqItems node, not to a row field. It is
        /// visible only when three things hold: the dossier's AcquisitionFromAnnualPurchasingPlan
        /// node is enabled, the row's Origin is set to Marketplace, and the perspective is not
        /// ViewProcedure.
        /// </summary>
        public virtual MVCViewCheckBox InitializeGridAcqCheckBoxElement(MVCViewElement gridAcqCheckColumnColumn, PlanedAcquisitionsQueryResultSetModelValueNode item, int rowIdxProcedurePlannedAcquisitionsGrid) {
            StringValueWrapper helperText = new StringValueWrapper("");
            MVCViewCheckBox chkGridAcqCheckBox = new MVCViewCheckBox("BusinessLine.Tendering.ProcedureEdit.chkGridAcqCheckBox@") {
                    Controller = this,
                    Id = string.Format("chkGridAcqCheckBox_{0}", rowIdxProcedurePlannedAcquisitionsGrid),
                    Name = string.Format("chkGridAcqCheckBox_{0}", rowIdxProcedurePlannedAcquisitionsGrid),
                    ValueNode = ()=>this.Model.SelectAllAcqItems,
                    IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => this.Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.IsEnabled&&((item.Value.Origin.HasValue)&&Equals(item.Value.Origin.Value, OriginLOVDataContract.Marketplace))&&!Equals(this.Model.CurrentPerspective, ProcedureEditPerspectiveEnum.ViewProcedure)),
                    ParentElement = gridAcqCheckColumnColumn,
                    HelpText = helperText,
                    Title = helperText};
            // A click sends an ajax GET to UpdateSelectedAcquisitions and blocks the form while it
            // runs. It passes the row's RowId as "id" and the checkbox's current value as "value",
            // URI-encoded. The value argument reads the element through a lambda because the
            // checkbox variable is only assigned once its initializer finishes.
            chkGridAcqCheckBox.OnClick.Add(new MVCViewElementCallActionTrigger() {
                    AreaName = this.AreaName,
                    ControllerName = "ProcedureEdit",
                    ActionName = "UpdateSelectedAcquisitions",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(((IEnumerable<MVCViewArgument>)(new MVCViewArgument[] {
                                new MVCViewArgument() {
                                        Name = "id",
                                        Value = item.Value.RowId},
                                new MVCViewArgument() {
                                        Name = "value",
                                        Value = new MVCViewFormElementArgumentValue() {
                                                Element = ()=>chkGridAcqCheckBox,
                                                AddEncodeUri = true}}})))});
            // Gives the SelectAllAcqItems node an identifier named like this row's checkbox, so
            // the posted field can be matched back to the node. This happens only when the node
            // exists and is enabled.
            if (!object.ReferenceEquals(this.Model.SelectAllAcqItems, null)&&this.Model.SelectAllAcqItems.IsEnabled) {
                MVCViewElementNodeIdentifier item2nodeId = new MVCViewElementNodeIdentifier(this.Model.SelectAllAcqItems);
                item2nodeId.Name = string.Format("chkGridAcqCheckBox_{0}", rowIdxProcedurePlannedAcquisitionsGrid);
                this.Model.SelectAllAcqItems.NodeId = item2nodeId;
            }
            // Passes the checkbox together with the same action key that its click trigger calls.
            this.GetServiceActionConfiguration(new string[] {
                        "ProcedureEdit.UpdateSelectedAcquisitions"}, chkGridAcqCheckBox);
            return chkGridAcqCheckBox;
        }
        
        /// <summary>
        /// Shows the row's categories as HTML-encoded text, and only when Categories is neither
        /// null nor empty. The text comes from GetAcquisitionsCategories(item), which is read each
        /// time the Text wrapper is evaluated.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqCategoriesSpanElement(MVCViewElement gridAcqCategoriesColumnColumn, PlanedAcquisitionsQueryResultSetModelValueNode item, int rowIdxProcedurePlannedAcquisitionsGrid) {
            MVCViewSpan spnGridAcqCategoriesSpan = new MVCViewSpan(null) {
                    Controller = this,
                    Id = string.Format("spnGridAcqCategoriesSpan_{0}", rowIdxProcedurePlannedAcquisitionsGrid),
                    IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => item.Value.Categories.Value!=null&&!Equals(item.Value.Categories.Value, "")),
                    ParentElement = gridAcqCategoriesColumnColumn,
                    TextMode = Fenlalio.CommonLibrary.MvcLib.Helpers.RenderValueMode.EncodedHtml,
                    Text = new DelegateValueWrapper<System.String>(() => this.GetAcquisitionsCategories(item))};
            // The data-sentencevalues attribute is set only when Text is a
            // StringFormatValueWrapper. Each format value becomes a SentenceCodeItem with an empty
            // code, and a missing value becomes an empty string. For example, values "A" and unset
            // give the items ("", "A") and ("", "").
            if (spnGridAcqCategoriesSpan.Text is StringFormatValueWrapper) {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper presences = ((StringFormatValueWrapper)(spnGridAcqCategoriesSpan.Text));
                foreach (IValueWrapper<string> include in presences.Values) {
                    sentenceValues.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.SentenceCodeItem<string, string>(string.Empty, (include.HasValue ? include.Value : string.Empty)));
                }
                spnGridAcqCategoriesSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return spnGridAcqCategoriesSpan;
        }
        
        /// <summary>
        /// Hook for the category text, which receives the row node as an object. This base version
        /// returns null, so the span renders no text unless a derived class overrides it.
        /// </summary>
        protected virtual string GetAcquisitionsCategories(object parameter0) {
            return null;
        }
        
        /// <summary>
        /// Placeholder for rows without categories: it is visible exactly when Categories is null
        /// or empty. The same "-" wrapper serves as text, title and help text.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqCategoriesSpan1Element(MVCViewElement gridAcqCategoriesColumnColumn, PlanedAcquisitionsQueryResultSetModelValueNode item, int rowIdxProcedurePlannedAcquisitionsGrid) {
            StringValueWrapper helperText = new StringValueWrapper("-");
            MVCViewSpan spnGridAcqCategoriesSpan1 = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnGridAcqCategoriesSpan1@") {
                    Controller = this,
                    Id = string.Format("spnGridAcqCategoriesSpan1_{0}", rowIdxProcedurePlannedAcquisitionsGrid),
                    IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => item.Value.Categories.Value==null||Equals(item.Value.Categories.Value, "")),
                    ParentElement = gridAcqCategoriesColumnColumn,
                    HelpText = helperText,
                    Title = helperText,
                    Text = helperText};
            // Same sentence-values step as the categories span. Here Text is the plain "-"
            // StringValueWrapper, so the branch runs only if that wrapper is also a
            // StringFormatValueWrapper.
            if (spnGridAcqCategoriesSpan1.Text is StringFormatValueWrapper) {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper presences = ((StringFormatValueWrapper)(spnGridAcqCategoriesSpan1.Text));
                foreach (IValueWrapper<string> include in presences.Values) {
                    sentenceValues.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.SentenceCodeItem<string, string>(string.Empty, (include.HasValue ? include.Value : string.Empty)));
                }
                spnGridAcqCategoriesSpan1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return spnGridAcqCategoriesSpan1;
        }
        
        /// <summary>
        /// Read-only text area (IsEnabled is false) showing the row's Description, visible only
        /// when that value is neither null nor empty. ValueNode and Value both point at the same
        /// Description node. MaxLength is capped at 200 and the CSS class sets the full-text
        /// styling.
        /// </summary>
        public virtual MVCViewTextArea InitializeGridAcqDescriptionSpan1Element(MVCViewElement gridAcqDescriptionColumnColumn, PlanedAcquisitionsQueryResultSetModelValueNode item, int rowIdxProcedurePlannedAcquisitionsGrid) {
            StringValueWrapper helperText = new StringValueWrapper("");
            MVCViewTextArea txaGridAcqDescriptionSpan1 = new MVCViewTextArea("BusinessLine.Tendering.ProcedureEdit.txaGridAcqDescriptionSpan1@") {
                    Controller = this,
                    Id = string.Format("txaGridAcqDescriptionSpan1_{0}", rowIdxProcedurePlannedAcquisitionsGrid),
                    Name = string.Format("txaGridAcqDescriptionSpan1_{0}", rowIdxProcedurePlannedAcquisitionsGrid),
                    ValueNode = ()=>item.Value.Description,
                    CssClass = "FenlalioSpanFullText",
                    IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => item.Value.Description.Value != null && !Equals(item.Value.Description.Value, "")),
                    IsEnabled = false,
                    ParentElement = gridAcqDescriptionColumnColumn,
                    HelpText = helperText,
                    Title = helperText,
                    Value = item.Value.Description,
                    MaxLength = 200};
            // Names the Description node after this row's text area so that the row index carries
            // over to the bound field. This runs only when the row has a value and its Description
            // node exists and is enabled. Otherwise the node's identifier is left unchanged.
            if (item.HasValue&&!object.ReferenceEquals(item.Value.Description, null)&&item.Value.Description.IsEnabled) {
                MVCViewElementNodeIdentifier item3nodeId = new MVCViewElementNodeIdentifier(item.Value.Description);
                item3nodeId.Name = string.Format("txaGridAcqDescriptionSpan1_{0}", rowIdxProcedurePlannedAcquisitionsGrid);
                item.Value.Description.NodeId = item3nodeId;
            }
            return txaGridAcqDescriptionSpan1;
        }
    }
}
