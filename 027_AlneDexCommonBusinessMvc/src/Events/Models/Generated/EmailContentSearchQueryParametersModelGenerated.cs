/*
 * Search parameter model made of nine typed value nodes: name, description, two dates, two HTML
 * code strings, two Int64 indexes and an order parameter. The constructor creates each node,
 * registers it with AddChildNode so it joins the model tree, and finally assigns a fresh
 * validator. IsDirty then reports a change if the base or any of the nine nodes is dirty. Callers
 * can only read the nodes; only subclasses can swap them.
 */
using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    /// <summary>
    /// This class is the base for the EmailContentSearchQueryParametersModel entity
    /// It should not be stand-alone instantiated or modified. It implements the base logic for the 
    /// EmailContentSearchQueryParametersModel type generation by the Code Generator.
    /// </summary>
    [System.Serializable]
    public abstract class EmailContentSearchQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {

        /// <summary>
        /// Each field is set once in the constructor and stays non-null unless a subclass replaces
        /// it through a protected setter. IsDirty dereferences all nine without null checks.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _createDate;
        /// <summary>
        /// VersionDAte is the name as written; it differs from VersionDate on the result-set model,
        /// so each must be used exactly as spelled.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _versionDAte;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _titleHTMLCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _bodyHTMLCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;
        private AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentSearchOrderParamValueNode _orderParam;

        /// <summary>
        /// The getters are virtual, and the constructor reads them back when calling AddChildNode,
        /// so a subclass override decides which node is registered. IsDirty still reads the fields
        /// directly.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
        {
            get { return this._name; }
            protected set { this._name = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description
        {
            get { return this._description; }
            protected set { this._description = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode CreateDate
        {
            get { return this._createDate; }
            protected set { this._createDate = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode VersionDAte
        {
            get { return this._versionDAte; }
            protected set { this._versionDAte = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TitleHTMLCode
        {
            get { return this._titleHTMLCode; }
            protected set { this._titleHTMLCode = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BodyHTMLCode
        {
            get { return this._bodyHTMLCode; }
            protected set { this._bodyHTMLCode = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx
        {
            get { return this._startIdx; }
            protected set { this._startIdx = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx
        {
            get { return this._endIdx; }
            protected set { this._endIdx = value; }
        }
        public virtual AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentSearchOrderParamValueNode OrderParam
        {
            get { return this._orderParam; }
            protected set { this._orderParam = value; }
        }

        public override bool IsDirty
        {
            get
            {
                // Short-circuit OR: evaluation stops at the first dirty source, so when Name is
                // dirty the remaining eight nodes are not queried. Any null field among those
                // reached throws NullReferenceException.
                return base.IsDirty ||
                     this._name.IsDirty ||
                     this._description.IsDirty ||
                     this._createDate.IsDirty ||
                     this._versionDAte.IsDirty ||
                     this._titleHTMLCode.IsDirty ||
                     this._bodyHTMLCode.IsDirty ||
                     this._startIdx.IsDirty ||
                     this._endIdx.IsDirty ||
                     this._orderParam.IsDirty;
            }
        }

        public EmailContentSearchQueryParametersModelGenerated() : base()
        {

            // Each node is assigned before AddChildNode, so the instance stored in the field is
            // the same one added to the tree. A node set later through a protected setter is not
            // added by this code.
            this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Name);
            this.Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Description);
            this.CreateDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.CreateDate);
            this.VersionDAte = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.VersionDAte);
            this.TitleHTMLCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.TitleHTMLCode);
            this.BodyHTMLCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.BodyHTMLCode);
            this.StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.StartIdx);
            this.EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.EndIdx);
            // OrderParam uses the EmailContentSearchOrderParamValueNode type rather than a library
            // value node.
            this.OrderParam = new AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentSearchOrderParamValueNode();
            this.AddChildNode(this.OrderParam);

            // Each model instance gets its own validator, assigned after all nine child nodes
            // exist.
            this.Validator = new AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentSearchQueryParametersModelValidator();
        }


    }
}
