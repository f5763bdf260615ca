/*
 * Defines the abstract base of the link model, which holds three string value nodes for links. The
 * constructor creates each node, registers it as a child and attaches a
 * TimeEventLinkModelValidator. IsDirty ORs the base flag with each link node's flag. Clone builds
 * a new TimeEventLinkModel and copies the three link values and the Id value into it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Descriptors;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Descriptors;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Linq.Expressions;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Helpers;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated
{
	/// <summary>
	/// Used for containing link to external data 
	/// </summary>
	[Serializable]
	public abstract class TimeEventLinkModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{
		#region Backing fields

		/// <summary>
		/// The constructor sets these fields and IsDirty reads them directly, so none may be left
		/// null.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _link1;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _link2;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _link3;
		
		#endregion
		
		#region Properties

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Link1
		{
			get 
			{ 
				return _link1; 
			}
			
			// Assigning a new node here only replaces the field. The node is not added as a child
			// the way the constructor's nodes are.
			protected set
			{
				_link1 = value; 
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Link2
		{
			get 
			{ 
				return _link2; 
			}
			
			protected set
			{
				_link2 = value; 
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Link3
		{
			get 
			{ 
				return _link3; 
			}
			
			protected set
			{
				_link3 = value; 
			}
		}

		#endregion

		#region IsDirty

		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || _link1.IsDirty || _link2.IsDirty || _link3.IsDirty;
			}
		}

		#endregion		


		#region Constructors

		public TimeEventLinkModelGenerated() : base()
		{
			Link1 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(Link1);

			Link2 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(Link2);

			Link3 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(Link3);

			Validator = new TimeEventLinkModelValidator();
		}

		#endregion
		
		#region Cloning

		public override object Clone()
		{
			return Clone(false);
		}

		public virtual TimeEventLinkModel Clone(bool markAsNew)
		{
			var ret = new TimeEventLinkModel();

			ret.Link1.Value = this.Link1.Value;
			ret.Link2.Value = this.Link2.Value;
			ret.Link3.Value = this.Link3.Value;
			ret.Id.Value = this.Id.Value;
				
			// When markAsNew is true, the copied Id is overwritten by a random one and the clone
			// is marked new. Otherwise the clone keeps the source's Id value.
			if (markAsNew)
			{
				ret.MarkNew();
				ret.Id = MVCEntityModelBase.GenerateRandomId();
			}

			return ret;
		}

		#endregion
	}
}
