using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community; using AlneDex.Mvc.Community.Help; using AlneDex.Mvc.Community.Help.Models;



namespace AlneDex.Mvc.Community.Help.Models.Generated
{
    /// <summary>
    /// <para>This file is machine generated, and contains the code for the C# class of the
    /// HelpManagerQuickPreviewModel entity</para>
    /// </summary>
    [Serializable]
    public abstract class HelpManagerQuickPreviewModelGenerated : MVCInstanceModelBase
    {
        #region fields
        
		/// <summary>
		/// A null value here means no perspective was supplied; CurrentPerspective then reports
		/// Default without storing it.
		/// </summary>
		private HelpManagerQuickPreviewPerspectiveEnum? _enumCurrentPerspective = null;
		
		/// <summary>
		/// Left null when no init action is passed; the InitAction getter fills it with Index on
		/// first read.
		/// </summary>
		private Nullable<HelpManagerQuickPreviewInitActionEnum> _initAction;
		
		// *******
		// Values
		// *******
		
		private StringValueNode _customerWikiUrl;
		
		/// <summary>
		/// The field and property keep this spelling; renaming it would change every caller that
		/// binds to SuppleirWikiUrl.
		/// </summary>
		private StringValueNode _suppleirWikiUrl;
		
		private StringValueNode _publicWikiUrl;

        #endregion

        #region constructors

        /// <summary>
        /// Either argument may be null; the property getters supply Index and Default in that case.
        /// </summary>
        public HelpManagerQuickPreviewModelGenerated(Nullable<HelpManagerQuickPreviewInitActionEnum> initAction,Nullable<HelpManagerQuickPreviewPerspectiveEnum> initPerspective)
				{
						this._initAction = initAction;
						this._enumCurrentPerspective = initPerspective;
						// The node identity is set before any child is added, so the children
						// attach to a named owner.
						this.NodeId = new NodeIdentifier()
						{
						Name = "HelpManagerQuickPreviewModel",
						Owner = this
						};
						// *******
						// Value properties
						// *******

                        CustomerWikiUrl = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
						// Each value node is registered as a child so that it takes part in the
						// tree; IsDirty below also reads these fields directly.
						AddChildNode(CustomerWikiUrl);

                        // The supplier node is created and registered in the same way, under the
                        // SuppleirWikiUrl name.
                        SuppleirWikiUrl = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
						AddChildNode(SuppleirWikiUrl);

                        PublicWikiUrl = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
						AddChildNode(PublicWikiUrl);

                        // The validator is assigned last, after all child nodes exist.
                        Validator = new HelpManagerQuickPreviewModelValidator();
				}

        #endregion

        #region properties

        /// <summary>
        /// The first read of an unset action stores Index in the field, so later reads return the
        /// same value.
        /// </summary>
        public HelpManagerQuickPreviewInitActionEnum InitAction {
             get
             {
                 if (!this._initAction.HasValue)
                 {
                     this._initAction = HelpManagerQuickPreviewInitActionEnum.Index;
                 }
                 return this._initAction.Value;
             }
             set { this._initAction = value; }
        }
		public HelpManagerQuickPreviewPerspectiveEnum CurrentPerspective {
             // Unlike InitAction, this getter does not write Default back; the field stays null
             // until it is set.
             get { return (!this._enumCurrentPerspective.HasValue ? HelpManagerQuickPreviewPerspectiveEnum.Default : this._enumCurrentPerspective.Value ); }
             set { this._enumCurrentPerspective = value; }
        }
		/// <summary>
		/// <para>The StringValueNode of CustomerWikiUrl.StringValueNode of 'Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode' data type. </para>
		/// </summary>
		public virtual StringValueNode CustomerWikiUrl {
            get { return this._customerWikiUrl; }
            protected set { this._customerWikiUrl = value; }
        }
		/// <summary>
		/// <para>The StringValueNode of SuppleirWikiUrl.StringValueNode of 'Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode' data type. </para>
		/// </summary>
		public virtual StringValueNode SuppleirWikiUrl {
            get { return this._suppleirWikiUrl; }
            protected set { this._suppleirWikiUrl = value; }
        }
		/// <summary>
		/// <para>The StringValueNode of PublicWikiUrl.StringValueNode of 'Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode' data type. </para>
		/// </summary>
		public virtual StringValueNode PublicWikiUrl {
            get { return this._publicWikiUrl; }
            protected set { this._publicWikiUrl = value; }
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
				// The casts assume all three nodes are non-null, which the constructor ensures
				// unless a subclass replaces them with null through the protected setters.
				return base.IsDirty || ((NodeBase<INode>)_customerWikiUrl).IsDirty || ((NodeBase<INode>)_suppleirWikiUrl).IsDirty || ((NodeBase<INode>)_publicWikiUrl).IsDirty;
			}
		}


        #endregion
    }
}
