// Stand-in for the maker's framework: the model of a stored entity: its Id and whether it is new.
namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    using System;
    using System.Threading;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class MVCEntityModelBase : MVCInstanceModelBase, IMVCEntityModel
    {
        private static long lastRandomId;
        private Int64ValueNode id;

        protected MVCEntityModelBase()
        {
            Id = new Int64ValueNode();
        }

        // Whether the entity is to be removed from the store (Delete) rather than stored (Persist) when its screen saves.
        public bool IsDeleted { get; private set; }

        // Marks the entity to be stored when its screen saves (a deleted one is kept again); a model with a store of its own stores
        // itself here (a document).
        public virtual void Persist()
        {
            IsDeleted = false;
            toStore = true;
        }

        private bool toStore;

        // Marks the entity to be removed from the store when its screen saves.
        public void Delete()
        {
            IsDeleted = true;
        }

        // The version of the stored entity the model was loaded from.
        public Int32ValueNode VersionNumber { get; set; } = new Int32ValueNode();

        public virtual Int64ValueNode Id
        {
            get { return id; }
            set
            {
                if (id != null)
                    RemoveChildNode(id);
                id = value;
                if (id != null)
                    AddChildNode(id);
            }
        }

        private bool isNew;

        // True for an entity not stored yet: marked new, or without the id (positive) that a stored one has.
        public bool IsNew => isNew || (Id != null && (!Id.HasValue || Id.Value <= 0));

        public void MarkNew()
        {
            isNew = true;
        }

        public void MarkOld()
        {
            isNew = false;
        }

        public override bool IsDirty => isNew || toStore || IsDeleted || base.IsDirty;

        // A temporary id for a new entity: negative, so it never meets a stored id.
        public static Int64ValueNode GenerateRandomId()
        {
            return new Int64ValueNode(-Interlocked.Increment(ref lastRandomId));
        }
    }
}
