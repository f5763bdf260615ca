using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Common;

namespace AlneDex.Mvc.Community.Common.Models {
        /// <summary>
        /// Class ResizedImageSearchForMigrationOrderParamValueNode.  This class has all of the supporting APIs so that
        /// an Enum can be serialiazed in a data structure and supports 2-way binding within a View.   
        /// </summary>
        [Serializable()]
        public class ResizedImageSearchForMigrationOrderParamValueNode : EnumValueNodeBase<ResizedImageSearchForMigrationOrderParamDataContract> {
            ///<summary>
            ///</summary>
            public ResizedImageSearchForMigrationOrderParamValueNode() { 
            }

            ///<summary>
            ///</summary>
            public ResizedImageSearchForMigrationOrderParamValueNode(ResizedImageSearchForMigrationOrderParamDataContract value):base(value){
            }

            /// <summary>
            /// Equals operator for note so that it works well in the internal hashtables Contained by node collections.
            /// </summary>
            public static bool operator ==(ResizedImageSearchForMigrationOrderParamValueNode v1, string v2) {
                // A node holding a value matches a non-blank string only when Enum.Parse of that
                // string gives the same member. Enum.Parse is called without ignoreCase, so the
                // match is case sensitive, and a name that is not a member throws
                // ArgumentException instead of returning false.
                if ((object)v1 != null && v1.Value != null) {
                    // string value comparison as well, this is case insensitive since these are enums
                    if (!string.IsNullOrWhiteSpace(v2))
                        return v1.Value.Value.Equals((ResizedImageSearchForMigrationOrderParamDataContract)Enum.Parse(typeof(ResizedImageSearchForMigrationOrderParamDataContract), v2));
                    // A non-null value never equals a null, empty or whitespace string.
                    return false;
                } else {
                    // A null node, or a node with no value, counts as equal to a null or blank
                    // string only, so null == "" is true.
                    if (string.IsNullOrWhiteSpace(v2))
                        return true;
                    else
                        return false;
                }
            }

            /// <summary>
            /// Mirror of ==, so that != is always the negation of == for the same pair of
            /// arguments.
            /// </summary>
            public static bool operator !=(ResizedImageSearchForMigrationOrderParamValueNode v1, string v2) {
                if ((object)v1 != null && v1.Value != null) {
                    // string value comparison as well, this is case insensitive since these are enums
                    if (!string.IsNullOrWhiteSpace(v2))
                        return !v1.Value.Value.Equals((ResizedImageSearchForMigrationOrderParamDataContract)Enum.Parse(typeof(ResizedImageSearchForMigrationOrderParamDataContract), v2));
                    // A set value always differs from a blank string.
                    return true;
                } else {
                    // A null or valueless node differs from any non-blank string and equals only a
                    // blank one.
                    if (!string.IsNullOrWhiteSpace(v2))
                        return true;
                    else
                        return false;
                }
            }

            /// <summary>
            /// Overridden only to keep hashing tied to the base class, which keeps it consistent
            /// with Equals for use in node collection hashtables.
            /// </summary>
            public override int GetHashCode() {
                return base.GetHashCode();
            }

            public override bool Equals(object obj) {
                return base.Equals(obj);
            }
        }
}
