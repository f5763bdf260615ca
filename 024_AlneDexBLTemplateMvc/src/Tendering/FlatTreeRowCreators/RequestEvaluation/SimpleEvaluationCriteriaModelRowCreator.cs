/*
 * Renders one evaluation criterion per flat-tree row as a descriptor text box and builds the
 * sub-tree by recursing into the criterion's sub-items. AddContent binds the text box to the Tag's
 * Descriptor and attaches a trigger that pushes edits into the "EvaluationData" view model.
 * HasChildNodes and GetChildNodes read SubItems, creating a new instance of this same class for
 * each child. ConfigureRow expands every row and shows a checkbox only for enabled criteria.
 * InEditionState decides editability from the controller's type.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;



namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.RequestEvaluation
{
    [Serializable]
    // ReSharper disable once UnusedMember.Global
    public class SimpleEvaluationCriteriaModelRowCreator : MVCViewFlatTreeRowCreator<EvaluationConfigCriterionModel>
    {
        public override void AddContent(MVCViewTableCell contentCell)
        {
            // Dots become underscores so the identifier can sit inside element Ids, e.g. "1.2"
            // gives "txtDescriptor_1_2"; Tag must be the generated model with a UniqueIdentifier
            // value.
            var rowId = ((EvaluationConfigCriterionModelGenerated)this.Tag).UniqueIdentifier.Value.Replace(".", "_");
            MVCViewTextBox txtDescriptor = new MVCViewTextBox();
            txtDescriptor.Controller = contentCell.Controller;

            txtDescriptor.Value = (IValueWrapper<string>)((EvaluationConfigCriterionModelGenerated)this.Tag).Descriptor;
            // The lambda re-reads Descriptor from the current Tag each time it is called, instead
            // of holding the wrapper assigned just above.
            txtDescriptor.ValueNode = () => ((EvaluationConfigCriterionModelGenerated)this.Tag).Descriptor;
            txtDescriptor.Id = string.Format("txtDescriptor_{0}", rowId);
            txtDescriptor.IsEnabled = InEditionState(contentCell.Controller);

            MVCViewElementUpdateViewModelTrigger updateViewModelTrigger = new MVCViewElementUpdateViewModelTrigger();

            updateViewModelTrigger.ViewModelName = new StringValueWrapper("EvaluationData");
            // The view model key uses the unmodified identifier, dots included, unlike the element
            // Id.
            updateViewModelTrigger.ViewModelKey = new StringValueWrapper(((EvaluationConfigCriterionModelGenerated)this.Tag).UniqueIdentifier.Value);
            updateViewModelTrigger.PropertyName = new StringValueWrapper("DictionaryCriteriaDescriptions");
            // The dictionary entry for this description is keyed by the entity Id, not by the
            // unique identifier.
            updateViewModelTrigger.PropertyKey = ((MVCEntityModelBase)this.Tag).Id;

            txtDescriptor.OnChange.Add(updateViewModelTrigger);

            contentCell.ChildElements.Add(txtDescriptor);
        }

        public override bool HasChildNodes()
        {
            // HasValue is checked first, so an unset SubItems yields false rather than reading
            // Value.
            return ((EvaluationConfigCriterionModelGenerated)this.Tag).SubItems.HasValue && ((EvaluationConfigCriterionModelGenerated)this.Tag).SubItems.Value.ChildNodesCount > 0;
        }

        public override CustomList<IMVCViewFlatTreeRowCreator> GetChildNodes(MVCViewFlatTreeRowData rowData)
        {
            CustomList<IMVCViewFlatTreeRowCreator> children = new CustomList<IMVCViewFlatTreeRowCreator>();
            // Precondition: SubItems must have a value, which is the case HasChildNodes checks
            // before returning true.
            var results = ((EvaluationConfigCriterionModelGenerated)this.Tag).SubItems.Value.ChildNodes.ToList();

            foreach (var item in results)
            {
                // Each child gets its own creator whose Tag is the child model, so the same logic
                // repeats at every depth of the tree.
                var rowCreator = new SimpleEvaluationCriteriaModelRowCreator();
                rowCreator.Tag = item.Value;
                children.Add(rowCreator);
            }

            return children;
        }

        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            // Every row starts expanded, whatever its depth.
            row.Data.IsExpanded = BooleanValueWrapper.TRUE;
            if (Tag.IsEnabled)
            {
                row.Data.ShowCheckBox = BooleanValueWrapper.TRUE;
            }
            else
            {
                row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
            }

            // The base call comes after the row data is set, so it sees these values.
            base.ConfigureRow(row);
        }

        /// <summary>
        /// With the edit controller, editing needs a perspective other than View and an
        /// EvaluationEditable that is set and true; the view controller never allows editing; any
        /// other controller always allows it.
        /// </summary>
        private static bool InEditionState(MVCControllerBase controller)
        {
            var viewController = controller as EvaluationConfigEditController;

            if (viewController != null)
            {
                return !Equals(viewController.Model.CurrentPerspective, Models.EvaluationConfigEditPerspectiveEnum.View) &&
                    (viewController.Model.EvaluationEditable != null && viewController.Model.EvaluationEditable.Value != null && viewController.Model.EvaluationEditable.Value.Value);
            }
            else if (controller is EvaluationConfigViewController)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
