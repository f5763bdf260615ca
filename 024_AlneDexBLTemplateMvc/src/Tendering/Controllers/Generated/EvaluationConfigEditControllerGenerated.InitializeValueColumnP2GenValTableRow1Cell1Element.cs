/*
 * Builds one right-aligned table cell per row of the variables grid, holding two inputs for the
 * same variable: a currency box for a numeric given value and a text box for an open-answer given
 * value. The cell method creates the container, then calls the two element builders in order and
 * passes itself as their parent. Both inputs show only when the variable's value assignment is
 * Average, and their data-type conditions never overlap, so at most one is visible. Ids and names
 * carry the row index, and a change to either input writes into the EvaluationData view model's
 * DictionaryVariablesValues entry keyed by the variable's Id.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.Common.Logging;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using AlneDex.Mvc.Community;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System.Web.UI.WebControls;
    
    
    public abstract partial class EvaluationConfigEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigEditModel>
    {
        
        /// <summary>
        /// Returns the cell with the currency box as its first child and the text box as its
        /// second, so the currency box renders first.
        /// </summary>
        public virtual MVCViewTableCell InitializeValueColumnP2GenValTableRow1Cell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode item, int rowIdxVariablesGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdValueColumnP2GenValTableRow1Cell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            tdValueColumnP2GenValTableRow1Cell1.Controller = this;
            // The row index makes the id unique per grid row; row 3 gives
            // "tdValueColumnP2Gen_tblValTable_3_trRow1_tdCell1".
            tdValueColumnP2GenValTableRow1Cell1.Id = string.Format("tdValueColumnP2Gen_tblValTable_{0}_trRow1_tdCell1", rowIdxVariablesGrid);
            tdValueColumnP2GenValTableRow1Cell1.CssClass = "NoBorder TextAlignRight";
            tdValueColumnP2GenValTableRow1Cell1.ParentElement = parent;
            // The collection must exist before the two Add calls below, which would otherwise have
            // nothing to add to.
            tdValueColumnP2GenValTableRow1Cell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox cbxGivenValueGen = this.InitializeGivenValueGenElement(tdValueColumnP2GenValTableRow1Cell1, item, rowIdxVariablesGrid);
            tdValueColumnP2GenValTableRow1Cell1.ChildElements.Add(cbxGivenValueGen);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox txtGivenValueTextGen = this.InitializeGivenValueTextGenElement(tdValueColumnP2GenValTableRow1Cell1, item, rowIdxVariablesGrid);
            tdValueColumnP2GenValTableRow1Cell1.ChildElements.Add(txtGivenValueTextGen);
            return tdValueColumnP2GenValTableRow1Cell1;
        }
        
        /// <summary>
        /// Builds the numeric input for a row, binding it to item.Value.GivenValue and registering
        /// that model node under the control's row-specific name.
        /// </summary>
        public virtual MvcViewCurrencyBox InitializeGivenValueGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode item, int rowIdxVariablesGrid)
        {
            // One empty wrapper serves as both help text and title, so the control shows neither.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper nullHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox cbxGivenValueGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.Tendering.EvaluationConfigEdit.cbxGivenValueGen@");
            cbxGivenValueGen.Controller = this;
            cbxGivenValueGen.Id = string.Format("cbxGivenValueGen_{0}", rowIdxVariablesGrid);
            cbxGivenValueGen.Name = string.Format("cbxGivenValueGen_{0}", rowIdxVariablesGrid);
            // The lambda reads GivenValue when it is called rather than now, so it follows later
            // replacement of that node.
            cbxGivenValueGen.ValueNode = () => item.Value.GivenValue;
            cbxGivenValueGen.Width = new System.Web.UI.WebControls.Unit(190, UnitType.Pixel);
            // Visibility is a delegate evaluated on demand: Average with Numeric or Unknown shows
            // the box, while Average with OpenAnswer hides it and shows the text box instead.
            cbxGivenValueGen.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => ((bool?)(((item.Value.ValueAssignment.Value == AlneDex.Services.Marketplace.Contracts.TenderingSupport.ValueAssignmentTypeDataContract.Average) 
                            && (((item.Value.DataType.Value == AlneDex.Services.Marketplace.Contracts.TenderingSupport.VariableDataTypeDataContract.Unknown) 
                            || (item.Value.DataType.Value == AlneDex.Services.Marketplace.Contracts.TenderingSupport.VariableDataTypeDataContract.Numeric)))))));
            // Enablement is computed once here. With no current request the box is enabled. In
            // state "InEditionAfterPublish" or "InEditionAfterClosedForReplies", or in the View
            // perspective, it is disabled. Otherwise it takes EvaluationEditable.Value, with false
            // when EvaluationEditable or its value is null.
            cbxGivenValueGen.IsEnabled = (this.Model.CurrentRequest.HasValue ? (this.Model.CurrentRequest.Value.State.Value != "InEditionAfterPublish") && (((this.Model.CurrentRequest.Value.State.Value != "InEditionAfterClosedForReplies") && (this.Model.CurrentPerspective != AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigEditPerspectiveEnum.View))) ? (this.Model.EvaluationEditable != null ? (this.Model.EvaluationEditable.Value ?? false) : false) : false : true);
            cbxGivenValueGen.ParentElement = parent;
            cbxGivenValueGen.HelpText = nullHelpText;
            cbxGivenValueGen.Title = nullHelpText;
            cbxGivenValueGen.Value = item.Value.GivenValue;
            // Bounds are copied only when GivenValue exists and carries a bound, so an absent
            // minimum or maximum leaves the control's own default in place.
            if (((item.Value.GivenValue != null) 
                        && (item.Value.GivenValue.MinValue != null))
                        && item.Value.GivenValue.MinValue.HasValue)
            {
                cbxGivenValueGen.MinValue = item.Value.GivenValue.MinValue;
            }
            if (((item.Value.GivenValue != null) 
                        && (item.Value.GivenValue.MaxValue != null))
                        && item.Value.GivenValue.MaxValue.HasValue)
            {
                cbxGivenValueGen.MaxValue = item.Value.GivenValue.MaxValue;
            }
            // Decimal places are fixed at two for every row.
            cbxGivenValueGen.DecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper(((short)(2)));
            cbxGivenValueGen.FixedDecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
            // Keying the update by item.Value.Id sends both inputs of a row to the same dictionary
            // entry, so whichever one is visible supplies that variable's value.
            cbxGivenValueGen.OnChange.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementUpdateViewModelTrigger() {
                    ViewModelName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("EvaluationData"),
                    PropertyName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("DictionaryVariablesValues"),
                    PropertyKey = item.Value.Id});
            // The condition reduces to: the item has a value, GivenValue is non-null and
            // GivenValue is enabled. Only then does the model node get an identifier tying it to
            // this control.
            if ((item.HasValue 
                        && (!(object.ReferenceEquals(item.Value.GivenValue, null) 
                        || !item.Value.GivenValue.IsEnabled))))
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier cbxGivenValueGenNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.GivenValue);
                // The name matches the control's Name set above; row 3 gives "cbxGivenValueGen_3"
                // on both.
                cbxGivenValueGenNodeId.Name = string.Format("cbxGivenValueGen_{0}", rowIdxVariablesGrid);
                item.Value.GivenValue.NodeId = cbxGivenValueGenNodeId;
            }
            return cbxGivenValueGen;
        }
        
        /// <summary>
        /// Mirrors the currency box builder for the GivenValueText node. It differs in width, in
        /// the visibility rule, in a 200-character limit, and in having no enablement rule or
        /// numeric bounds.
        /// </summary>
        public virtual MVCViewTextBox InitializeGivenValueTextGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode item, int rowIdxVariablesGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper nullHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox txtGivenValueTextGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.EvaluationConfigEdit.txtGivenValueTextGen@");
            txtGivenValueTextGen.Controller = this;
            txtGivenValueTextGen.Id = string.Format("txtGivenValueTextGen_{0}", rowIdxVariablesGrid);
            txtGivenValueTextGen.Name = string.Format("txtGivenValueTextGen_{0}", rowIdxVariablesGrid);
            txtGivenValueTextGen.ValueNode = () => item.Value.GivenValueText;
            txtGivenValueTextGen.Width = new System.Web.UI.WebControls.Unit(150, UnitType.Pixel);
            // Shown only for Average with OpenAnswer, which is exactly the case where the currency
            // box is hidden.
            txtGivenValueTextGen.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => ((bool?)(((item.Value.ValueAssignment.Value == AlneDex.Services.Marketplace.Contracts.TenderingSupport.ValueAssignmentTypeDataContract.Average) 
                            && (item.Value.DataType.Value == AlneDex.Services.Marketplace.Contracts.TenderingSupport.VariableDataTypeDataContract.OpenAnswer)))));
            txtGivenValueTextGen.ParentElement = parent;
            txtGivenValueTextGen.HelpText = nullHelpText;
            txtGivenValueTextGen.Title = nullHelpText;
            txtGivenValueTextGen.Value = item.Value.GivenValueText;
            txtGivenValueTextGen.MaxLength = 200;
            txtGivenValueTextGen.OnChange.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementUpdateViewModelTrigger() {
                    ViewModelName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("EvaluationData"),
                    PropertyName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("DictionaryVariablesValues"),
                    PropertyKey = item.Value.Id});
            // Same reduced test as for the currency box, applied to GivenValueText: a null or
            // disabled node gets no identifier.
            if ((item.HasValue 
                        && (!(object.ReferenceEquals(item.Value.GivenValueText, null) 
                        || !item.Value.GivenValueText.IsEnabled))))
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier txtGivenValueTextGenNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.GivenValueText);
                // The identifier name equals the text box's Name, e.g. "txtGivenValueTextGen_3"
                // for row 3.
                txtGivenValueTextGenNodeId.Name = string.Format("txtGivenValueTextGen_{0}", rowIdxVariablesGrid);
                item.Value.GivenValueText.NodeId = txtGivenValueTextGenNodeId;
            }
            return txtGivenValueTextGen;
        }
    }
}
