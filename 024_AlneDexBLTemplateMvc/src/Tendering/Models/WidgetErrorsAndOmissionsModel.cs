/*
 * Supplies the concrete, instantiable classes for the errors-and-omissions widget model, its
 * value-node wrapper, its collections and its validator. Each class derives from the matching
 * abstract generated class and adds only constructors. The model's constructor forwards the
 * initial action and perspective unchanged.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [System.Serializable]
    public class WidgetErrorsAndOmissionsModel : Generated.WidgetErrorsAndOmissionsModelGenerated
    {
        /// <summary>
        /// Null arguments are forwarded unchanged; the generated getters later turn them into
        /// SupplierView and Default.
        /// </summary>
        public WidgetErrorsAndOmissionsModel(WidgetErrorsAndOmissionsInitActionEnum? initAction, WidgetErrorsAndOmissionsPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }        
    }

    [System.Serializable]
    public class WidgetErrorsAndOmissionsModelValueNode : Generated.WidgetErrorsAndOmissionsModelValueNodeGenerated
    {
        public WidgetErrorsAndOmissionsModelValueNode() { }
        /// <summary>
        /// Wraps an existing model; the parameterless form leaves the wrapped value to the base
        /// class.
        /// </summary>
        public WidgetErrorsAndOmissionsModelValueNode(WidgetErrorsAndOmissionsModel value) : base(value) { }        
    }

    [System.Serializable]
    public class WidgetErrorsAndOmissionsModelCollection : Generated.WidgetErrorsAndOmissionsModelCollectionGenerated
    {
        public WidgetErrorsAndOmissionsModelCollection()
        {
        }
    }

    [System.Serializable]
    public class WidgetErrorsAndOmissionsModelValueNodeCollectionValueNode : Generated.WidgetErrorsAndOmissionsModelValueNodeCollectionValueNodeGenerated
    {
        public WidgetErrorsAndOmissionsModelValueNodeCollectionValueNode()
        {
        }
    }

    [System.Serializable]
    public class WidgetErrorsAndOmissionsModelValidator : Generated.WidgetErrorsAndOmissionsModelValidatorGenerated
    {
        /// <summary>
        /// Construction adds no rules, so this validator keeps the generated OnValidate, which
        /// passes every model.
        /// </summary>
        public WidgetErrorsAndOmissionsModelValidator()
        {
        }        
    }
}
