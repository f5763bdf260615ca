// Stand-in for the maker's framework: a list of value nodes holding the location of a business card (the choices of a drop-down).
namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;

    [Serializable]
    public class CardLocationValueNodeCollection : PrimitiveValueNodeCollectionBase<CardLocationValueNode, CardLocationDataContract?>
    {
    }
}
