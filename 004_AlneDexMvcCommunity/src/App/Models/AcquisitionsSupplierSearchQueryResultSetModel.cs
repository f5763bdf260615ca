/*
 * Pairs each generated model, validator, value-node and collection base with a serializable
 * concrete class; the only members added here are the value node's two constructors, which forward
 * straight to the generated base.
 */
using System;
using AlneDex.Mvc.Community.App.Models.Generated;

namespace AlneDex.Mvc.Community.App.Models
{
    /// <summary>
    ///     Acquisitions Supplier Search Query Result Set Model model definition.
    /// </summary>
    [Serializable]
    public class AcquisitionsSupplierSearchQueryResultSetModel : AcquisitionsSupplierSearchQueryResultSetModelGenerated { }


    [Serializable]
    public class AcquisitionsSupplierSearchQueryResultSetModelValueNode :
        AcquisitionsSupplierSearchQueryResultSetModelValueNodeGenerated
    {
        public AcquisitionsSupplierSearchQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Hands the given model instance to the generated base unchanged; the parameterless
        /// overload above passes nothing, so the base starts without a wrapped model.
        /// </summary>
        public AcquisitionsSupplierSearchQueryResultSetModelValueNode(AcquisitionsSupplierSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public class AcquisitionsSupplierSearchQueryResultSetModelCollection :
        AcquisitionsSupplierSearchQueryResultSetModelCollectionGenerated
    {
    }

    [Serializable]
    public class AcquisitionsSupplierSearchQueryResultSetModelValueNodeCollectionValueNode :
        AcquisitionsSupplierSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// The generated model's constructor creates an instance of this class as its validator, so any
    /// checks added here apply to every new model.
    /// </summary>
    [Serializable]
    public class AcquisitionsSupplierSearchQueryResultSetModelValidator : AcquisitionsSupplierSearchQueryResultSetModelValidatorGenerated
    {

    }
}
