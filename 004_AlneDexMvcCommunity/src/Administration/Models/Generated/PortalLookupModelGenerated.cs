/*
 * Builds the portal lookup model. It keeps the requested init action and perspective, names its
 * node, and creates and registers child nodes for the selected item id, name and list, a portal
 * result collection, and start index, end index and page number. It then attaches its validator,
 * and it counts as dirty when the base or any child is.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{ 
	[Serializable()]
	public abstract partial class PortalLookupModelGenerated : MVCInstanceModelBase
	{
		#region Constructors
		
		public PortalLookupModelGenerated(PortalLookupInitActionEnum? initAction, PortalLookupPerspectiveEnum? initPerspective)
		{
			// Null arguments stay null here; the getters below supply defaults on read.
			this._initAction = initAction;
			// The field initializer runs before this body, so this assignment is the value kept.
			this._enumCurrentPerspective = initPerspective;
			this.NodeId = new NodeIdentifier() { Name = "PortalLookupModel", Owner = this };
			
			this.SelectedItemId = new Int64ValueNode();
			this.AddChildNode(this.SelectedItemId);
			this.SelectedItemName = new StringValueNode();
			this.AddChildNode(this.SelectedItemName);
			this.SelectedItems = new StringValueNodeCollection();
			this.AddChildNode(this.SelectedItems);
			this.Portals = new PortalSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(this.Portals);
			this.StartIndex = new Int32ValueNode();
			this.AddChildNode(this.StartIndex);
			this.EndIndex = new Int32ValueNode();
			this.AddChildNode(this.EndIndex);
			this.PageNumber = new Int32ValueNode();
			this.AddChildNode(this.PageNumber);
			
			this.Validator = new PortalLookupModelValidator();
		}
		
		#endregion
		
		#region Public Properties

		private PortalLookupInitActionEnum? _initAction;

		public PortalLookupInitActionEnum InitAction { 
			get { 
				// A null field gets Single stored on first read; the setter takes a non-nullable
				// value, so afterwards the field stays non-null.
				if(this._initAction == null) 
					this._initAction = PortalLookupInitActionEnum.Single; 

				return this._initAction.Value; 
			} 
			set{ this._initAction = value; } 
		}

		private PortalLookupPerspectiveEnum? _enumCurrentPerspective = null; 
		/// <summary>
		/// Unlike InitAction, a null field returns Default without storing it, so with a null
		/// perspective every read gives Default while the field stays null.
		/// </summary>
		public PortalLookupPerspectiveEnum CurrentPerspective { get { if (_enumCurrentPerspective == null) return PortalLookupPerspectiveEnum.Default; else return _enumCurrentPerspective.Value; } set { _enumCurrentPerspective = value; } }				
						
		public virtual Int64ValueNode SelectedItemId {get; protected set;}
						
		public virtual StringValueNode SelectedItemName {get; protected set;}
						
		public virtual StringValueNodeCollection SelectedItems {get; protected set;}
						
		public virtual PortalSearchQueryResultSetModelValueNodeCollectionValueNode Portals {get; protected set;}
						
		public virtual Int32ValueNode StartIndex {get; protected set;}
						
		public virtual Int32ValueNode EndIndex {get; protected set;}
						
		public virtual Int32ValueNode PageNumber {get; protected set;}
		
		#endregion            
		
		#region Overrides
		
		public override bool IsDirty
		{
			get 
			{ 
				return base.IsDirty || SelectedItemId.IsDirty || SelectedItemName.IsDirty || SelectedItems.IsDirty || Portals.IsDirty || StartIndex.IsDirty || EndIndex.IsDirty || PageNumber.IsDirty;
			}
		}
		#endregion
	}
}
