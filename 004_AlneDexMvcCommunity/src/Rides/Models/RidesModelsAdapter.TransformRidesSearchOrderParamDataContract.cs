/*
 * Converts between a node tree of RidesSearchOrderParamValueNode items and the service-side
 * CustomListDataContract of the same enum, in both directions. Each direction copies the has-more
 * flag, so paging information survives the round trip.
 */
using AlneDex.Services.Community.Contracts.Rides;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Rides.Models
{
    public static partial class RidesModelsAdapter
    {
        /// <summary>
        /// Transforms Enum Data Contract to Node Base structure
        /// </summary>
        public static NodeBase<RidesSearchOrderParamValueNode> Transform( NodeBase<RidesSearchOrderParamValueNode> list, CustomListDataContract<RidesSearchOrderParamDataContract> enumDcList )
        {
            // A null list becomes an empty node, so the method never returns null.
            if( list == null )
            {
                list = new NodeBase<RidesSearchOrderParamValueNode>();
            }

            // With a non-empty contract list the incoming list is replaced, not appended to, and
            // its earlier children are dropped; with a null or empty contract the input list comes
            // back unchanged.
            if( enumDcList != null && enumDcList.Count > 0 )
            {
                list = new NodeBase<RidesSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach( var item in enumDcList.Items )
                {
                    list.AddChildNode( new RidesSearchOrderParamValueNode( item ) );
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms Node Base to Enum Data Contract structure
        /// </summary>
        public static CustomListDataContract<RidesSearchOrderParamDataContract> Transform( NodeBase<RidesSearchOrderParamValueNode> node )
        {
            var dcList = new CustomListDataContract<RidesSearchOrderParamDataContract>();

            // A null or childless node yields the freshly created contract untouched.
            if( node != null && node.ChildNodesCount > 0 )
            {
                dcList = new CustomListDataContract<RidesSearchOrderParamDataContract>();
                dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RidesSearchOrderParamDataContract> ();
                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach( var item in node.ChildNodes )
                {
                    // Only children with a value are copied, so three children with one empty give
                    // two items while HasMoreEntities still reflects the node.
                    if( item.HasValue )
                    {
						if (item.Value.HasValue)
						{
							dcList.Items.Add(item.Value.Value);
						}
                    }
                }
            }

            return dcList;
        }
    }
}
