/*
 * Concrete collection node of SkinModel items; adds nothing to the generated base.
 */
using System;

using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class SkinModelCollection : SkinModelCollectionGenerated
    {
    }
} 
