using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
    public interface ICategorizationModel : IMVCEntityModel, INode
    {
        /// <summary>
        /// Gets the simple nodes.
        /// </summary>
        /// <value>The simple nodes.</value>
        CategorizationItemModelValueNodeCollectionValueNode SimpleNodes { get; }

        /// <summary>
        /// Gets the multiple nodes.
        /// </summary>
        /// <value>The multiple nodes.</value>
        CategorizationItemModelValueNodeCollectionValueNode MultipleNodes { get; }

        /// <summary>
        /// Gets the complex nodes.
        /// </summary>
        /// <value>The complex nodes.</value>
        CategorizationItemModelValueNodeCollectionValueNode ComplexNodes { get; }

        /// <summary>
        /// Gets whether it is selected.
        /// </summary>
        BooleanValueNode IsSelected { get; }

        /// <summary>
        /// Gets the all items for the CategoryGroupType.
        /// </summary>
        /// <value>The items.</value>
        /// <remarks>Selected items are marked as IsSelected = True</remarks>
        CategorizationItemModelValueNodeCollectionValueNode Items { get; }

        ICategorizationModel Clone();

        /// <summary>
        /// The markAsNew flag controls whether the copy is marked as a new entity.
        /// </summary>
        ICategorizationModel Clone(bool markAsNew);
    }

    public interface ICategorizationModelExtended : ICategorizationModel
    {
        /// <summary>
        /// Looks up a child categorization item by its numeric id.
        /// </summary>
        CategorizationItemModel GetChildItemById(long id);

        /// <summary>
        /// Returns the child categorization models that match the given identifier, as a list.
        /// </summary>
        System.Collections.Generic.List<ICategorizationModelExtended> GetChildItemsByIdentifier(string identifier);
    }
}
