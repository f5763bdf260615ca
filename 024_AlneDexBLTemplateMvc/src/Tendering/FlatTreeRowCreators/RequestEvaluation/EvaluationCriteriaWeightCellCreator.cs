/*
 * Builds one column of an evaluation-criteria flat tree. The header shows a translated title, and
 * each row holds a percentage box for that criterion's weight. AddRowContent takes the criterion
 * from the row's creator and binds the box so edits are written into the EvaluationData view
 * model, keyed by criterion Id. It also colours the text by tree depth through GetRandomColour.
 * Whether the box can be edited combines the criterion's own flags with InEditionState, which
 * inspects the controller the cell belongs to.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.RequestEvaluation
{
    [System.Serializable]
    public class EvaluationCriteriaWeightCellCreator : IMVCViewFlatTreeContextCellCreator
    {
        /// <summary>
        /// AddHeaderContent copies this title unchanged into the header span.
        /// </summary>
        public TranslatorValueWrapper ColumnTitle  { get; set; }

        /// <summary>
        /// Overwrites the header cell's CSS classes rather than appending to them, and replaces any
        /// existing children with one span.
        /// </summary>
        public void AddHeaderContent(MVCViewTableHeaderCell cell)
        {
            cell.CssClass = "NoBreakLine LeftSeparator";
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan span = new MVCViewSpan(null);
            span.Text = ColumnTitle;
            cell.ChildElements.Add(span);
        }



        /// <summary>
        /// Appends to the cell's existing CSS and replaces its children with one numeric box. The
        /// row creator must be one of the two evaluation-criteria row creators, because
        /// criterionModel is dereferenced unconditionally further down.
        /// </summary>
        public void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData)
        {
            cell.CssClass += " LeftSeparator NoBreakLine";
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            EvaluationConfigCriterionModel criterionModel = null;
            bool enabled = false;
            MvcViewNumericBox txtBxWeight = new MvcViewNumericBox(null);

            if (rowData.RowCreator is EvaluationCriteriaModelRowCreator)
            {
                EvaluationCriteriaModelRowCreator rowCreator = (EvaluationCriteriaModelRowCreator)rowData.RowCreator;
                criterionModel = rowCreator.Tag;
                // Tree rows need both the criterion's enabled flag and siblings reported by the
                // row creator, while simple rows below need only the flag.
                enabled = criterionModel.IsEnabled && rowCreator.HasSiblings;
            }
            else if (rowData.RowCreator is SimpleEvaluationCriteriaModelRowCreator)
            {
                SimpleEvaluationCriteriaModelRowCreator rowCreator = (SimpleEvaluationCriteriaModelRowCreator)rowData.RowCreator;
                criterionModel = rowCreator.Tag;
                enabled = criterionModel.IsEnabled;
            }

            // Each change writes the box value into the DictionaryCriteriaWeights entry of the
            // EvaluationData view model, keyed by criterion Id, with no view model key.
            MVCViewElementUpdateViewModelTrigger updateViewModelTrigger = new MVCViewElementUpdateViewModelTrigger();
            updateViewModelTrigger.ViewModelName =
                new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("EvaluationData");
            updateViewModelTrigger.ViewModelKey = null;
            updateViewModelTrigger.PropertyName =
                new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("DictionaryCriteriaWeights");
            updateViewModelTrigger.PropertyKey =
                (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)criterionModel.Id;

            txtBxWeight.OnChange.Add(updateViewModelTrigger);

            // Dots become underscores so the id stays usable in CSS and jQuery selectors; for
            // example, identifier 1.2 gives txtWeight_1_2.
            string itemId = string.Format("txtWeight_{0}",
                criterionModel.UniqueIdentifier.Value.Replace(".", "_"));
            txtBxWeight.Id = itemId;
            txtBxWeight.Controller = cell.Controller;
            txtBxWeight.Value = criterionModel.WeightPercentage;
            txtBxWeight.CssClass += " Bold";
            txtBxWeight.FontColor = GetRandomColour(criterionModel.Depth.Value.Value);
            txtBxWeight.Width = new System.Web.UI.WebControls.Unit("50px");

            txtBxWeight.IsEnabled = enabled;
            // An editable criterion is still locked while the controller is not editing. For
            // controllers other than EvaluationConfigEditController the check returns true and
            // changes nothing.
            if (enabled && !InEditionState(cell.Controller))
                txtBxWeight.IsEnabled = false;

            // The lambda reads WeightPercentage each time it is called, so it follows the model's
            // current value rather than the value copied above.
            txtBxWeight.ValueNode = () => criterionModel.WeightPercentage;

            // Limits input to non-negative values up to 100 with two decimals, shown as a
            // percentage.
            txtBxWeight.AllowNegativeValues = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
            txtBxWeight.MaxValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(100);
            txtBxWeight.DecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper(2);
            txtBxWeight.MaskType = NumberDataMask.Percentage;

            cell.ChildElements.Add(txtBxWeight);
        }

        /// <summary>
        /// Excluded from serialization, so it is null after a round trip and is refilled on first
        /// use.
        /// </summary>
        [System.NonSerialized]
        private List<KnownColor> _colours;
        /// <summary>
        /// Maps a depth to one of 18 fixed colours and wraps around: depth 20 becomes 20 − 18 = 2,
        /// which is Red. The same depth always gets the same colour.
        /// </summary>
        public string GetRandomColour(int depth)
        {
         
            if (_colours == null)
                FillKnownColors();

            while(depth > _colours.Count() -1)
            {
                depth -= _colours.Count();
            }

            Color colour = Color.FromKnownColor(_colours[depth]);
    
                var hex = System.Drawing.ColorTranslator.ToHtml(colour);
                return hex;
            
        }

        private void FillKnownColors()
        {
            _colours = new List<KnownColor>();
            _colours.Add(KnownColor.Black);
            _colours.Add(KnownColor.Blue);
            _colours.Add(KnownColor.Red);
            _colours.Add(KnownColor.Fuchsia);
            _colours.Add(KnownColor.Green);
            _colours.Add(KnownColor.Orange);
            _colours.Add(KnownColor.Gray);
            _colours.Add(KnownColor.Brown);
            _colours.Add(KnownColor.BlueViolet);
            _colours.Add(KnownColor.Chocolate);
            _colours.Add(KnownColor.Coral);
            _colours.Add(KnownColor.DarkGreen);
            _colours.Add(KnownColor.DarkSalmon);
            _colours.Add(KnownColor.Turquoise);
            _colours.Add(KnownColor.Violet);
            _colours.Add(KnownColor.YellowGreen);
            _colours.Add(KnownColor.Pink);
            _colours.Add(KnownColor.Gold);
        }

        /// <summary>
        /// Returns true for any controller other than EvaluationConfigEditController. For that
        /// controller it returns true only when the perspective is not View and EvaluationEditable
        /// holds true, because the ternary applies to the whole &amp;&amp; chain.
        /// </summary>
        private static bool InEditionState(MVCControllerBase controller)
        {
            if (controller is EvaluationConfigEditController)
            {
                EvaluationConfigEditController castedController = controller as EvaluationConfigEditController;
                if (castedController != null)
                    return !Equals(castedController.Model.CurrentPerspective,
                        EvaluationConfigEditPerspectiveEnum.View) && castedController.Model.EvaluationEditable != null && castedController.Model.EvaluationEditable.Value.HasValue? castedController.Model.EvaluationEditable.Value.Value : false;
            }
         
            return true;
        } 
    }
}
