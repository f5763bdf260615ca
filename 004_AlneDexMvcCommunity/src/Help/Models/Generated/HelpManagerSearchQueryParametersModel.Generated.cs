using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Help;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Help.Models.Generated
{
    /// <summary>
    /// <para>This file is machine generated, and contains the code for the C# class of the
    /// HelpManagerSearchQueryParametersModel entity</para>
    /// </summary>
    [Serializable]
    public abstract class HelpManagerSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        #region fields
        
		// *******
		// Values
		// *******
		
		private StringValueNode _pageId;
		
		/// <summary>
		/// This model has no init action or perspective; it holds only the search values.
		/// </summary>
		private StringValueNode _pageTitle;
		
		private StringValueNode _urlForWiki;
		
		/// <summary>
		/// StartIdx and EndIdx are 64-bit nodes; nothing in this model checks that the start is not
		/// after the end.
		/// </summary>
		private Int64ValueNode _startIdx;
		
		private Int64ValueNode _endIdx;
		
		/// <summary>
		/// A custom node type, so callers can compare the order directly with a string using == or
		/// !=.
		/// </summary>
		private HelpManagerSearchOrderParamValueNode _orderParam;

        #endregion

        #region constructors

        /// <summary>
        /// Each value node is created and added as a child before the validator is set.
        /// </summary>
        public HelpManagerSearchQueryParametersModelGenerated()
				{
						// *******
						// Value properties
						// *******

                        PageId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
						AddChildNode(PageId);

                        PageTitle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
						AddChildNode(PageTitle);

                        UrlForWiki = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
						AddChildNode(UrlForWiki);

                        StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
						AddChildNode(StartIdx);

                        EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
						AddChildNode(EndIdx);

                        // The node starts with no value, and in that state it equals an empty or
                        // blank string.
                        OrderParam = new AlneDex.Mvc.Community.Help.Models.HelpManagerSearchOrderParamValueNode();
						AddChildNode(OrderParam);

                        Validator = new HelpManagerSearchQueryParametersModelValidator();
				}

        #endregion

        #region properties

        /// <summary>
		/// <para>The StringValueNode of PageId.StringValueNode of 'Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode' data type. </para>
		/// </summary>
		public virtual StringValueNode PageId {
            get { return this._pageId; }
            protected set { this._pageId = value; }
        }
		/// <summary>
		/// <para>The StringValueNode of PageTitle.StringValueNode of 'Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode' data type. </para>
		/// </summary>
		public virtual StringValueNode PageTitle {
            get { return this._pageTitle; }
            protected set { this._pageTitle = value; }
        }
		/// <summary>
		/// <para>The StringValueNode of UrlForWiki.StringValueNode of 'Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode' data type. </para>
		/// </summary>
		public virtual StringValueNode UrlForWiki {
            get { return this._urlForWiki; }
            protected set { this._urlForWiki = value; }
        }
		/// <summary>
		/// <para>The Int64ValueNode of StartIdx.Int64ValueNode of 'Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode' data type. </para>
		/// </summary>
		public virtual Int64ValueNode StartIdx {
            get { return this._startIdx; }
            protected set { this._startIdx = value; }
        }
		/// <summary>
		/// <para>The Int64ValueNode of EndIdx.Int64ValueNode of 'Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode' data type. </para>
		/// </summary>
		public virtual Int64ValueNode EndIdx {
            get { return this._endIdx; }
            protected set { this._endIdx = value; }
        }
		/// <summary>
		/// <para>The HelpManagerSearchOrderParamValueNode of OrderParam.HelpManagerSearchOrderParamValueNode of 'HelpManagerSearchOrderParamValueNode' data type. </para>
		/// </summary>
		public virtual HelpManagerSearchOrderParamValueNode OrderParam {
            get { return this._orderParam; }
            protected set { this._orderParam = value; }
        }

		/// <summary>
		/// Gets a value indicating whether this instance is dirty.
		/// 'Dirty' means that the node or any of its children or properties has been changed and not saved since last persist (save)
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is dirty; otherwise, <c>false</c>.
		/// </value>
		public override bool IsDirty
		{
			get 
			{ 
				// Every field is cast directly, so all six must be non-null. The constructor
				// guarantees this unless a setter assigns null.
				return base.IsDirty || ((NodeBase<INode>)_pageId).IsDirty || ((NodeBase<INode>)_pageTitle).IsDirty || ((NodeBase<INode>)_urlForWiki).IsDirty || ((NodeBase<INode>)_startIdx).IsDirty || ((NodeBase<INode>)_endIdx).IsDirty || ((NodeBase<INode>)_orderParam).IsDirty;
			}
		}


        #endregion
    }
}
