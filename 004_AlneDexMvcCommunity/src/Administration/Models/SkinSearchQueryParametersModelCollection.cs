/*
 * Concrete collection node of SkinSearchQueryParametersModel items, adding nothing to the
 * generated base class.
 */
using System;

using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class SkinSearchQueryParametersModelCollection : SkinSearchQueryParametersModelCollectionGenerated
    {
    }
} 
