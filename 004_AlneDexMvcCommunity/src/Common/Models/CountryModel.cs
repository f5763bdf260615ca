/*
 * Exposes a read-only Regions string node, with no setter and no other members.
 */
using AlneDex.Mvc.Community.Helpers.CommunitySentences;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Common.Models
{
    public class CountryModel
    {
        public StringValueNode Regions
        {
            get
            {
                return this._regions;
            }
        }

        /// <summary>
        /// Filled once per instance by casting CommonMessages.CountryModelAllRegions.Value to
        /// StringValueNode, so that value must be a StringValueNode or construction throws.
        /// </summary>
        private StringValueNode _regions = (StringValueNode)CommonMessages.CountryModelAllRegions.Value;
    }
}
