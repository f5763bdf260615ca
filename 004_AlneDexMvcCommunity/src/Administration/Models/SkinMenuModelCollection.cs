/*
 * Serializable collection of skin menu models; all behaviour comes from its generated base.
 */
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [System.Serializable]
    public class SkinMenuModelCollection : SkinMenuModelCollectionGenerated
    {
    }
}
