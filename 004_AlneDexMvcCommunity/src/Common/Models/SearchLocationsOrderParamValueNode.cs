using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Common;

namespace AlneDex.Mvc.Community.Common.Models {
        /// <summary>
        /// Class SearchLocationsOrderParamValueNode.  This class has all of the supporting APIs so that
        /// an Enum can be serialiazed in a data structure and supports 2-way binding within a View.   
        /// </summary>
        [Serializable()]
        public class SearchLocationsOrderParamValueNode : EnumValueNodeBase<SearchLocationsOrderParamDataContract> {
            ///<summary>
            ///</summary>
            public SearchLocationsOrderParamValueNode() { 
            }

            ///<summary>
            ///</summary>
            public SearchLocationsOrderParamValueNode(SearchLocationsOrderParamDataContract value):base(value){
            }

            /// <summary>
            /// Equals operator for note so that it works well in the internal hashtables Contained by node collections.
            /// </summary>
            public static bool operator ==(SearchLocationsOrderParamValueNode v1, string v2) {
                // A node holding a value matches a non-blank string only when Enum.Parse of that
                // string gives the same member. Enum.Parse is case sensitive here, and a name that
                // is not a member throws ArgumentException.
                if ((object)v1 != null && v1.Value != null) {
                    // string value comparison as well, this is case insensitive since these are enums
                    if (!string.IsNullOrWhiteSpace(v2))
                        return v1.Value.Value.Equals((SearchLocationsOrderParamDataContract)Enum.Parse(typeof(SearchLocationsOrderParamDataContract), v2));
                    // A set value never equals a null, empty or whitespace string.
                    return false;
                } else {
                    // A null or valueless node equals only a null or blank string.
                    if (string.IsNullOrWhiteSpace(v2))
                        return true;
                    else
                        return false;
                }
            }

            /// <summary>
            /// Mirror of ==, so that != always gives the negation of == for the same arguments.
            /// </summary>
            public static bool operator !=(SearchLocationsOrderParamValueNode v1, string v2) {
                if ((object)v1 != null && v1.Value != null) {
                    // string value comparison as well, this is case insensitive since these are enums
                    if (!string.IsNullOrWhiteSpace(v2))
                        return !v1.Value.Value.Equals((SearchLocationsOrderParamDataContract)Enum.Parse(typeof(SearchLocationsOrderParamDataContract), v2));
                    return true;
                } else {
                    if (!string.IsNullOrWhiteSpace(v2))
                        return true;
                    else
                        return false;
                }
            }

            /// <summary>
            /// Kept on the base implementation so hashing stays consistent with Equals in node
            /// collection hashtables.
            /// </summary>
            public override int GetHashCode() {
                return base.GetHashCode();
            }

            public override bool Equals(object obj) {
                return base.Equals(obj);
            }
        }
}
