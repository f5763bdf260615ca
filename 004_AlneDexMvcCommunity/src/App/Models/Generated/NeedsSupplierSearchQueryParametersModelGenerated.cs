/*
 * Holds the parameters of a supplier search as value nodes: APPId, StartIdx and EndIdx as Int64
 * nodes, and QuickSearch and CategoryCodes as String nodes. The constructor builds and registers
 * all five children before setting the validator. IsDirty combines their dirty flags with the
 * base's. The concrete NeedsSupplierSearchQueryParametersModel subclass adds no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.ComponentModel.DataAnnotations;

namespace AlneDex.Mvc.Community.App.Models.Generated
{    
    [Serializable()]
    public abstract class NeedsSupplierSearchQueryParametersModelGenerated : MVCModelBase 
    {
        /// <summary>
        /// Children are registered in declaration order and assigned to their properties first, so
        /// the node passed to AddChildNode is the same one that the property and IsDirty read.
        /// </summary>
        public NeedsSupplierSearchQueryParametersModelGenerated() 
        {
    
                    APPId = new Int64ValueNode(); 
        this.AddChildNode(APPId);

                    QuickSearch = new StringValueNode(); 
        this.AddChildNode(QuickSearch);

                    CategoryCodes = new StringValueNode(); 
        this.AddChildNode(CategoryCodes);

                    StartIdx = new Int64ValueNode(); 
        this.AddChildNode(StartIdx);

                    EndIdx = new Int64ValueNode(); 
        this.AddChildNode(EndIdx);

            // The generated base's OnValidate returns true unconditionally, so no parameter range,
            // such as StartIdx against EndIdx, is checked here.
            this.Validator = new NeedsSupplierSearchQueryParametersModelValidator();
    
    }


        private Int64ValueNode _aPPId;
        public virtual Int64ValueNode APPId
        {
            get
            {
                return this._aPPId; 
            }
           protected set
            {
                _aPPId = value;
            }
        }
        private StringValueNode _quickSearch;
        public virtual StringValueNode QuickSearch
        {
            get
            {
                return this._quickSearch; 
            }
           protected set
            {
                _quickSearch = value;
            }
        }
        private StringValueNode _categoryCodes;
        public virtual StringValueNode CategoryCodes
        {
            get
            {
                return this._categoryCodes; 
            }
           protected set
            {
                _categoryCodes = value;
            }
        }
        private Int64ValueNode _startIdx;
        public virtual Int64ValueNode StartIdx
        {
            get
            {
                return this._startIdx; 
            }
           protected set
            {
                _startIdx = value;
            }
        }
        private Int64ValueNode _endIdx;
        public virtual Int64ValueNode EndIdx
        {
            get
            {
                return this._endIdx; 
            }
           protected set
            {
                _endIdx = value;
            }
        }

        /// <summary>
        /// Short-circuits left to right: a changed QuickSearch makes this true after reading base,
        /// _aPPId and _quickSearch, and the last two nodes are skipped. All five fields must be
        /// non-null, as the constructor leaves them.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || this._aPPId.IsDirty ||this._quickSearch.IsDirty ||this._categoryCodes.IsDirty ||this._startIdx.IsDirty ||this._endIdx.IsDirty;
            }
        }
    }
}
