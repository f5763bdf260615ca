/*
 * Builds the parameter model for a location search from eight value nodes: four string nodes, two
 * 64-bit integer nodes, one order-parameter enum node and one Boolean node. The constructor
 * creates each node, stores it through its property and passes the same instance to AddChildNode.
 * It then attaches a validator. Each node lives in a private field behind a virtual property with
 * a protected setter. IsDirty reads those fields to report whether the model itself or any of its
 * eight nodes has changed.
 */
using System;
using System.Web.Mvc;
using System.ServiceModel;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.SiteStructure;
using AlneDex.Services.Community.Contracts.Core;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;

using Fenlalio.CommonLibrary.MvcLib.Helpers;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.PoweredControls;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;

using Fenlalio.CommonLibrary.MvcLib;

using System.Web;

using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common.Models.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Services.Community.Contracts.Common;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.PoweredControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Files;

using StarterSTSLib;

namespace AlneDex.Mvc.Community.Common.Models.Generated {
        /// <summary>
        /// DO NOT CHANGE THIS CLASS - START
        /// This is generated class and changes might be lost during code regeneration
        /// You can ignore everything between Visual Studio #region statements, these are for easier navigation
        /// and improved readability.
        /// </summary>
        [Serializable()]
        public abstract class SearchLocationsQueryParametersModelGenerated:MVCModelBase {

            #region Constructors
        
        /// <summary>
        /// Takes no arguments, and nothing here gives any node an initial value, so callers fill
        /// the nodes after construction. The last step attaches
        /// SearchLocationsQueryParametersModelValidator once all eight nodes are registered. That
        /// class adds nothing to its generated base, whose OnValidate returns true without looking
        /// at any node.
        /// </summary>
        public SearchLocationsQueryParametersModelGenerated(
        ) {
                // setup dynamic attributes of the node
 
                 
                CompanyCode                     = new StringValueNode();
                // The property is assigned before AddChildNode is called. The instance registered
                // as a child is therefore the same one the backing field holds and IsDirty later
                // inspects.
                AddChildNode(CompanyCode);
 
                 
                LocationCode                     = new StringValueNode();
                AddChildNode(LocationCode);
 
                 
                Address                     = new StringValueNode();
                AddChildNode(Address);
 
                 
                ZipCode                     = new StringValueNode();
                AddChildNode(ZipCode);
 
                 
                // StartIdx and EndIdx are Int64ValueNode instances, so both hold 64-bit integer
                // values.
                StartIdx                     = new Int64ValueNode();
                AddChildNode(StartIdx);
 
                 
                EndIdx                     = new Int64ValueNode();
                AddChildNode(EndIdx);
 
                 
                // SearchLocationsOrderParamValueNode compares against a string with
                // Enum.Parse(type, value). That call matches member names case-sensitively and
                // throws ArgumentException for a name that is not a member. A blank string counts
                // as equal only to a node that is null or has no value.
                OrderParam                     = new SearchLocationsOrderParamValueNode();
                AddChildNode(OrderParam);
 
                 
                GetAuditFields                     = new BooleanValueNode();
                AddChildNode(GetAuditFields);
 
 

                // custom validations

                Validator = new SearchLocationsQueryParametersModelValidator();
        }

        #endregion
            
            #region Inner nodes
            
            /// <summary>
            /// Setters are protected, so only this class or a subclass can swap a node. Swapping
            /// one does not call AddChildNode again, so a replacement must be registered separately
            /// if it is to be handled as a child.
            /// </summary>
            public virtual StringValueNode CompanyCode {
                get {
                    return _companyCode;
                }
                protected set{
                    _companyCode = value;
                }
            }
            
            public virtual StringValueNode LocationCode {
                get {
                    return _locationCode;
                }
                protected set{
                    _locationCode = value;
                }
            }
            
            public virtual StringValueNode Address {
                get {
                    return _address;
                }
                protected set{
                    _address = value;
                }
            }
            
            public virtual StringValueNode ZipCode {
                get {
                    return _zipCode;
                }
                protected set{
                    _zipCode = value;
                }
            }
            
            public virtual Int64ValueNode StartIdx {
                get {
                    return _startIdx;
                }
                protected set{
                    _startIdx = value;
                }
            }
            
            public virtual Int64ValueNode EndIdx {
                get {
                    return _endIdx;
                }
                protected set{
                    _endIdx = value;
                }
            }
            
            public virtual SearchLocationsOrderParamValueNode OrderParam {
                get {
                    return _orderParam;
                }
                protected set{
                    _orderParam = value;
                }
            }
            
            public virtual BooleanValueNode GetAuditFields {
                get {
                    return _getAuditFields;
                }
                protected set{
                    _getAuditFields = value;
                }
            }
            
            #endregion
            

            
            
 
             
            /// <summary>
            /// These fields are assigned only in the constructor shown here. They must be non-null
            /// before IsDirty is read, or that getter throws NullReferenceException.
            /// </summary>
            private StringValueNode _companyCode;
 
             
            private StringValueNode _locationCode;
 
             
            private StringValueNode _address;
 
             
            private StringValueNode _zipCode;
 
             
            private Int64ValueNode _startIdx;
 
             
            private Int64ValueNode _endIdx;
 
             
            private SearchLocationsOrderParamValueNode _orderParam;
 
             
            private BooleanValueNode _getAuditFields;
 
            
            


            #region MVCModel Overrides

            /// <summary>
            /// Reports true when the base reports a change or when any one of the eight nodes does.
            /// </summary>
            public override bool IsDirty {
                get {
                    // The || operators stop at the first true operand. If only ZipCode was edited,
                    // base.IsDirty and the first three nodes return false and _zipCode.IsDirty
                    // returns true, so the last four nodes are never read.
                    return base.IsDirty
                     || _companyCode.IsDirty 
                     || _locationCode.IsDirty 
                     || _address.IsDirty 
                     || _zipCode.IsDirty 
                     || _startIdx.IsDirty 
                     || _endIdx.IsDirty 
                     || _orderParam.IsDirty 
                     || _getAuditFields.IsDirty ;
                }
            }
            #endregion
        }
}
