/*
 * Builds the per-row view elements for the planned-acquisitions grid: a selection checkbox, a
 * categories cell made of two spans, and a description cell made of a read-only text area and a
 * placeholder span. Each method gets the parent column element, the row's item node and a row
 * index, and it appends that index to element ids and names so that each row's elements stay
 * distinct. Visibility, text and bound values are mostly given as delegates, so they are evaluated
 * against the model or item when the framework reads them, not when the method runs. Within each
 * cell, the two elements use exactly opposite conditions on the same field, so only one of them is
 * visible at a time. Clicking the checkbox sends an AJAX GET to UpdateSelectedAcquisitions with
 * the row's id and the checkbox value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntityFramework;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Filters;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.Managers;
using Fenlalio.CommonLibrary.MvcBase.ActionResults;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataTable;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// View SearchPlannedAcquisitionsSupport
    /// </summary>
    public abstract partial class SearchPlannedAcquisitionsSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {

        /// <summary>
        /// Cria o elemento de interface para &apos;grdAcqCheckColumn.grdAcqCheckColumn&apos; 
        /// </summary>
        /// <param name="gridAcqCheckColumnColumn">Elemento associado </param>
        /// <param name="item">SearchForProceduresAcquisitionsItem item</param>
        /// <param name="rowIdxPlannedAcquisitionsGrid">Linha</param>
        /// <returns>A instancia de <see cref="MVCViewCheckBox" /></returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox InitializeGridAcqCheckBoxElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqCheckColumnColumn, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchForProceduresQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
        {
            // The same empty wrapper object is assigned to both HelpText and Title, so the tooltip
            // and help text always match.
            StringValueWrapper helpTextGridAcqCheckBox = new StringValueWrapper("");
            MVCViewElementNodeIdentifier idGridAcqCheckBox;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox chkGridAcqCheckBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("BusinessLine.Tendering.SearchPlannedAcquisitions.chkGridAcqCheckBox@");
            chkGridAcqCheckBox.Controller = this;
            // Id and Name use the same pattern, so for row 3 both become "chkGridAcqCheckBox_3".
            chkGridAcqCheckBox.Id = string.Format("chkGridAcqCheckBox_{0}", rowIdxPlannedAcquisitionsGrid);
            chkGridAcqCheckBox.Name = string.Format("chkGridAcqCheckBox_{0}", rowIdxPlannedAcquisitionsGrid);
            // The bound node is Model.SVSelectAllAcqItems, not a field of the row item, so every
            // row's checkbox binds to the same model node. The lambda resolves it each time it is
            // invoked.
            chkGridAcqCheckBox.ValueNode = ((Func<INode>)(() =>
            {
                return Model.SVSelectAllAcqItems;
            }));
            // Visibility follows the current dossier's AcquisitionFromAnnualPurchasingPlan node
            // and is re-read on each evaluation. If that node is disabled, the checkbox is hidden
            // in every row.
            chkGridAcqCheckBox.IsVisible = ((IValueWrapper<Nullable<bool>>)(new DelegateValueWrapper<Nullable<bool>>(() =>
            {
                return Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.IsEnabled;
            })));
            chkGridAcqCheckBox.ParentElement = gridAcqCheckColumnColumn;
            chkGridAcqCheckBox.HelpText = helpTextGridAcqCheckBox;
            chkGridAcqCheckBox.Title = helpTextGridAcqCheckBox;
            // The trigger sends an AJAX GET to UpdateSelectedAcquisitions on this area and
            // controller and blocks the form while the call runs. "id" is item.Value.Id, read now
            // when the element is built. "value" is a delegate that returns this same checkbox, so
            // the value sent is read from the control when it is clicked, with URI encoding
            // applied.
            chkGridAcqCheckBox.OnClick.Add(new MVCViewElementCallActionTrigger() { 
                    AreaName = AREA_NAME, 
                    ControllerName = CONTROLLER_NAME, 
                    ActionName = "UpdateSelectedAcquisitions", 
                    UseAjax = true, 
                    BlockForm = true, 
                    Method = System.Web.Mvc.HttpVerbs.Get, 
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument() {Name = "id", Value = item.Value.Id}, 
                                new MVCViewArgument() {Name = "value", Value = new MVCViewFormElementArgumentValue() {Element = (Func<MVCViewElement>)(() =>
                                        {
                                            return chkGridAcqCheckBox;
                                        }), AddEncodeUri = true}}})});
            // The NodeId is set only when the shared node exists and is enabled. All rows write to
            // the same node, so each call replaces NodeId, and after several rows are built its
            // Name carries the index of the row built last.
            if (((Model.SVSelectAllAcqItems != null) && Model.SVSelectAllAcqItems.IsEnabled))
            {
                idGridAcqCheckBox = new MVCViewElementNodeIdentifier(Model.SVSelectAllAcqItems);
                idGridAcqCheckBox.Name = string.Format("chkGridAcqCheckBox_{0}", rowIdxPlannedAcquisitionsGrid);
                Model.SVSelectAllAcqItems.NodeId = idGridAcqCheckBox;
            }
            // Applies the configuration for the action key
            // "SearchPlannedAcquisitionsSupport.UpdateSelectedAcquisitions" to the finished
            // checkbox before it is returned. This keeps the element's settings tied to the same
            // action its click trigger calls.
            GetServiceActionConfiguration(new List<string>(new string[] {
                        "SearchPlannedAcquisitionsSupport.UpdateSelectedAcquisitions"}), chkGridAcqCheckBox);
            return chkGridAcqCheckBox;
        }
        
        /// <summary>
        /// Cria o elemento de interface para &apos;grdAcqCategoriesColumn.spnGridAcqCategoriesSpan&apos; 
        /// </summary>
        /// <param name="gridAcqCategoriesColumnColumn">Elemento associado </param>
        /// <param name="item">SearchForProceduresAcquisitionsItem item</param>
        /// <param name="rowIdxPlannedAcquisitionsGrid">Linha</param>
        /// <returns>A instancia de <see cref="MVCViewSpan" /></returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqCategoriesSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqCategoriesColumnColumn, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchForProceduresQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan retVal;
            System.Collections.Generic.List<object> __dataValues;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper __dataValuesWrapper;
            // Unlike the other elements here, this span is constructed with a null key, and it has
            // only an Id and no Name.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnGridAcqCategoriesSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            spnGridAcqCategoriesSpan.Controller = this;
            spnGridAcqCategoriesSpan.Id = string.Format("spnGridAcqCategoriesSpan_{0}", rowIdxPlannedAcquisitionsGrid);
            // Shown only when Categories holds a non-null, non-empty value. This is the exact
            // opposite of the placeholder span in InitializeGridAcqCategoriesSpan1Element, so one
            // of the two always fills the cell.
            spnGridAcqCategoriesSpan.IsVisible = ((IValueWrapper<Nullable<bool>>)(new DelegateValueWrapper<Nullable<bool>>(() =>
            {
                return ((item.Value.Categories.Value != null) 
                            && (!object.Equals(item.Value.Categories.Value, "") == true));
            })));
            spnGridAcqCategoriesSpan.ParentElement = gridAcqCategoriesColumnColumn;
            // Encode mode marks the text for encoding when rendered. This matters because the text
            // comes from GetAcquisitionsCategories rather than a fixed resource.
            spnGridAcqCategoriesSpan.TextMode = Fenlalio.CommonLibrary.MvcLib.Helpers.RenderValueMode.Encode;
            retVal = spnGridAcqCategoriesSpan;
            // The text is produced lazily by GetAcquisitionsCategories for this row's item. The
            // call therefore happens each time the text is read, not once at build time.
            retVal.Text = ((IValueWrapper<string>)(new DelegateValueWrapper<string>(() =>
            {
                return this.GetAcquisitionsCategories(item);
            })));
            // This block runs only when Text is a StringFormatValueWrapper. It then maps each
            // inner value to an object with an empty W and V set to the value, or to an empty
            // string if there is none. It stores the list as JSON in data-sentencevalues; for
            // values "a" and one without a value this gives entries {W:"",V:"a"} and {W:"",V:""}.
            if ((retVal.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                __dataValues = new List<object>();
                __dataValuesWrapper = retVal.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in __dataValuesWrapper.Values)
                {
                    __dataValues.Add(new {
                            W = string.Empty, 
                            V = wrapper.HasValue ? wrapper.Value : string.Empty});
                }
                retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__dataValues);
            }
            return retVal;
        }
        
        /// <summary>
        /// Cria o elemento de interface para &apos;grdAcqCategoriesColumn.spnGridAcqCategoriesSpan&apos; 
        /// </summary>
        /// <param name="parameter0">SearchForProceduresAcquisitionsItem lineView</param>
        /// <returns>As categorias da aquisição</returns>
        protected virtual string GetAcquisitionsCategories(object parameter0)
        {
            // Returns null at this level; the method is virtual, so a derived class can override
            // it to supply the categories text that the span shows.
            return null;
        }
        
        /// <summary>
        /// Cria o elemento de interface para &apos;grdAcqCategoriesColumn.spnGridAcqCategoriesSpan&apos; 
        /// </summary>
        /// <param name="gridAcqCategoriesColumnColumn">Elemento associado </param>
        /// <param name="item">SearchForProceduresAcquisitionsItem item</param>
        /// <param name="rowIdxPlannedAcquisitionsGrid">Linha</param>
        /// <returns>A instancia de <see cref="MVCViewSpan" /></returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqCategoriesSpan1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqCategoriesColumnColumn, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchForProceduresQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
        {
            // "-" is a placeholder used at once as help text, title and displayed text, shown when
            // the row has no categories.
            StringValueWrapper helpTextGridAcqCategoriesSpan1 = new StringValueWrapper("-");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan retVal;
            System.Collections.Generic.List<object> __dataValues;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper __dataValuesWrapper;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnGridAcqCategoriesSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.SearchPlannedAcquisitions.spnGridAcqCategoriesSpan1@");
            spnGridAcqCategoriesSpan.Controller = this;
            spnGridAcqCategoriesSpan.Id = string.Format("spnGridAcqCategoriesSpan1_{0}", rowIdxPlannedAcquisitionsGrid);
            spnGridAcqCategoriesSpan.IsVisible = ((IValueWrapper<Nullable<bool>>)(new DelegateValueWrapper<Nullable<bool>>(() =>
            {
                // Visible when Categories is null or equals "", which is the complement of the
                // condition on spnGridAcqCategoriesSpan_{row}. The local variable reuses the other
                // method's name, but the Id here has the "Span1" prefix, so the ids do not
                // collide.
                return ((item.Value.Categories.Value == null) 
                            || (object.Equals(item.Value.Categories.Value, "") == true));
            })));
            spnGridAcqCategoriesSpan.ParentElement = gridAcqCategoriesColumnColumn;
            spnGridAcqCategoriesSpan.HelpText = helpTextGridAcqCategoriesSpan1;
            spnGridAcqCategoriesSpan.Title = helpTextGridAcqCategoriesSpan1;
            spnGridAcqCategoriesSpan.Text = helpTextGridAcqCategoriesSpan1;
            retVal = spnGridAcqCategoriesSpan;
            // Same data-sentencevalues step as in the categories span. It only writes the
            // attribute if the StringValueWrapper assigned as Text is also a
            // StringFormatValueWrapper.
            if ((retVal.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                __dataValues = new List<object>();
                __dataValuesWrapper = retVal.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in __dataValuesWrapper.Values)
                {
                    __dataValues.Add(new {
                            W = string.Empty, 
                            V = wrapper.HasValue ? wrapper.Value : string.Empty});
                }
                retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__dataValues);
            }
            return retVal;
        }
        
        /// <summary>
        /// Cria o elemento de interface para &apos;grdAcqDescriptionColumn.txaGridAcqDescriptionSpan1&apos; 
        /// </summary>
        /// <param name="gridAcqDescriptionColumnColumn">Elemento associado </param>
        /// <param name="item">SearchForProceduresAcquisitionsItem item</param>
        /// <param name="rowIdxPlannedAcquisitionsGrid">Linha</param>
        /// <returns>A instancia de <see cref="MVCViewTextArea" /></returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea InitializeGridAcqDescriptionSpan1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqDescriptionColumnColumn, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchForProceduresQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
        {
            StringValueWrapper helpTextGridAcqDescriptionSpan1 = new StringValueWrapper("");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea retVal;
            MVCViewElementNodeIdentifier idGridAcqDescriptionSpan1;
            // This text area shows the description in the grid; it is disabled below, so it serves
            // for display rather than input.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea txaGridAcqDescriptionSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea("BusinessLine.Tendering.SearchPlannedAcquisitions.txaGridAcqDescriptionSpan1@");
            txaGridAcqDescriptionSpan.Controller = this;
            // Id and Name both carry the row index, for example "txaGridAcqDescriptionSpan1_0" for
            // the first row passed in with index 0.
            txaGridAcqDescriptionSpan.Id = string.Format("txaGridAcqDescriptionSpan1_{0}", rowIdxPlannedAcquisitionsGrid);
            txaGridAcqDescriptionSpan.Name = string.Format("txaGridAcqDescriptionSpan1_{0}", rowIdxPlannedAcquisitionsGrid);
            // ValueNode is resolved lazily to the row's own Description node. Each row therefore
            // binds to its own node, unlike the checkbox, which shares one model node across all
            // rows.
            txaGridAcqDescriptionSpan.ValueNode = ((Func<INode>)(() =>
            {
                return item.Value.Description;
            }));
            txaGridAcqDescriptionSpan.CssClass = "FenlalioSpanFullText";
            // Visible only for a non-null, non-empty description.
            // InitializeGridAcqDescriptionSpan2Element uses the opposite test to show "-" instead.
            txaGridAcqDescriptionSpan.IsVisible = ((IValueWrapper<Nullable<bool>>)(new DelegateValueWrapper<Nullable<bool>>(() =>
            {
                return ((item.Value.Description.Value != null) 
                            && (!object.Equals(item.Value.Description.Value, "") == true));
            })));
            // Disabled, with the CSS class set above; the same node is also assigned directly to
            // Value below, besides the lazy ValueNode.
            txaGridAcqDescriptionSpan.IsEnabled = false;
            txaGridAcqDescriptionSpan.ParentElement = gridAcqDescriptionColumnColumn;
            txaGridAcqDescriptionSpan.HelpText = helpTextGridAcqDescriptionSpan1;
            txaGridAcqDescriptionSpan.Title = helpTextGridAcqDescriptionSpan1;
            txaGridAcqDescriptionSpan.Value = item.Value.Description;
            // Caps the text area at 100 characters. That limit applies to the control, and nothing
            // here trims the value taken from the Description node.
            txaGridAcqDescriptionSpan.MaxLength = 100;
            retVal = txaGridAcqDescriptionSpan;
            // NodeId is set only when the item has a value and its Description node exists and is
            // enabled. The name matches the text area's Name, which ties the node to this row's
            // control.
            if (((item.HasValue 
                        && (!object.ReferenceEquals(item.Value.Description, null) 
                        && item.Value.Description.IsEnabled)) == true))
            {
                idGridAcqDescriptionSpan1 = new MVCViewElementNodeIdentifier(item.Value.Description);
                idGridAcqDescriptionSpan1.Name = string.Format("txaGridAcqDescriptionSpan1_{0}", rowIdxPlannedAcquisitionsGrid);
                item.Value.Description.NodeId = idGridAcqDescriptionSpan1;
            }
            return retVal;
        }
        
        /// <summary>
        /// Cria o elemento de interface para &apos;grdAcqDescriptionColumn.spnGridAcqDescriptionSpan&apos; 
        /// </summary>
        /// <param name="gridAcqDescriptionColumnColumn">Elemento associado </param>
        /// <param name="item">SearchForProceduresAcquisitionsItem item</param>
        /// <param name="rowIdxPlannedAcquisitionsGrid">Linha</param>
        /// <returns>A instancia de <see cref="MVCViewSpan" /></returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqDescriptionSpan2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqDescriptionColumnColumn, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchForProceduresQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
        {
            StringValueWrapper helpTextGridAcqDescriptionSpan2 = new StringValueWrapper("-");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan retVal;
            System.Collections.Generic.List<object> __dataValues;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper __dataValuesWrapper;
            // Built only for empty descriptions; the local name lacks the "2" suffix, but the Id
            // and the constructor key both carry it.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnGridAcqDescriptionSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.SearchPlannedAcquisitions.spnGridAcqDescriptionSpan2@");
            spnGridAcqDescriptionSpan.Controller = this;
            spnGridAcqDescriptionSpan.Id = string.Format("spnGridAcqDescriptionSpan2_{0}", rowIdxPlannedAcquisitionsGrid);
            // Visible when Description is null or "", so it fills the cell exactly when the text
            // area is hidden.
            spnGridAcqDescriptionSpan.IsVisible = ((IValueWrapper<Nullable<bool>>)(new DelegateValueWrapper<Nullable<bool>>(() =>
            {
                return ((item.Value.Description.Value == null) 
                            || (object.Equals(item.Value.Description.Value, "") == true));
            })));
            spnGridAcqDescriptionSpan.ParentElement = gridAcqDescriptionColumnColumn;
            // The same "-" wrapper serves as help text, title and text, so all three change
            // together if the placeholder is altered.
            spnGridAcqDescriptionSpan.HelpText = helpTextGridAcqDescriptionSpan2;
            spnGridAcqDescriptionSpan.Title = helpTextGridAcqDescriptionSpan2;
            spnGridAcqDescriptionSpan.Text = helpTextGridAcqDescriptionSpan2;
            retVal = spnGridAcqDescriptionSpan;
            // Same data-sentencevalues step as in the other spans; empty inner values become empty
            // strings before JSON serialization into the attribute.
            if ((retVal.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                __dataValues = new List<object>();
                __dataValuesWrapper = retVal.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in __dataValuesWrapper.Values)
                {
                    __dataValues.Add(new {
                            W = string.Empty, 
                            V = wrapper.HasValue ? wrapper.Value : string.Empty});
                }
                retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__dataValues);
            }
            return retVal;
        }
    }
}
