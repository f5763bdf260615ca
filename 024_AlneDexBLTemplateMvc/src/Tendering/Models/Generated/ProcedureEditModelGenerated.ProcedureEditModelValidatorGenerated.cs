/*
 * Declares abstract, serializable bases that tie generic tree-model library types to
 * ProcedureEditModel: a validator, a value node, a node collection and a collection of value
 * nodes. The value-node collection is typed on ProcedureEditModelValueNode rather than on this
 * file's abstract value-node class.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// The Serializable attribute is not inherited, so a deriving class must declare it again to be
    /// serializable.
    /// </summary>
    [System.Serializable]
    public abstract class ProcedureEditModelValidatorGenerated : NodeValidator<ProcedureEditModel>
    {
        protected override bool OnValidate(ProcedureEditModel node)
        {
            // The node is never read, so the result stays true for any input, null included.
            System.Boolean returnValue = true;
            return returnValue;
        }
    }

    [System.Serializable]
    public abstract class ProcedureEditModelValueNodeGenerated : MVCModelValueNodeBase<ProcedureEditModel>
    {
        public ProcedureEditModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// The model is handed unchanged to the base constructor.
        /// </summary>
        public ProcedureEditModelValueNodeGenerated(ProcedureEditModel value)
            : base(value)
        {
        }

    }

    [System.Serializable]
    public abstract class ProcedureEditModelCollectionGenerated : NodeBase<ProcedureEditModel>
    {

    }

    [System.Serializable]
    public abstract class ProcedureEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ProcedureEditModelValueNode, ProcedureEditModel>
    {
    }


}
