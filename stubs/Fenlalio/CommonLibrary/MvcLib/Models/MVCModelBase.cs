// Stand-in for the maker's framework: a model of the model tree that is not a screen's own (the parameters or a row of a query).
namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public abstract class MVCModelBase : NodeBase<INode>, IMVCModel
    {
        // Identifies the model (and the data contract it is read from or written to) in a list.
        public Guid InternalUID { get; set; } = Guid.NewGuid();

        // A model read where a value node is expected holds itself.
        public bool HasValue => true;

        // Whether the model itself (not one of its nodes) is marked modified since it was read; the generated
        // models add it to their nodes' dirty state. No stand-in marks a model itself.
        [NonSerialized]
        protected bool isThisDirty;

        // The hook a model runs once its values are set (an include's model creator calls it after it hands the included screen's
        // model its parent's values: part 024's negotiation reply edit's reply envelopes); a model with nothing to derive leaves it.
        public virtual void OnAfterModelBinds()
        {
        }
    }
}
