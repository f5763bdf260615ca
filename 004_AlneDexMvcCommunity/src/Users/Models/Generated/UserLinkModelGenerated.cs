/*
 * Provides the abstract base of the link model: Alias and Url string value nodes, registered as
 * children by the constructor alongside a UserLinkModelValidator. IsDirty combines the base flag
 * with both nodes; Clone copies values and Id into a new UserLinkModel, optionally marked new.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.TreeModel;

using AlneDex.Mvc.Community.Users.Models.Generated;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated {
	[Serializable()]
	public abstract class UserLinkModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase {
		#region Fields

		private StringValueNode _alias;
		private StringValueNode _url;

		#endregion


		#region Properties

		public virtual StringValueNode Alias {
			get { return _alias; }
			protected set { _alias = value; }
		}
		public virtual StringValueNode Url {
			get { return _url; }
			protected set { _url = value; }
		}

		/// <summary>
		/// Flag denoting the object has changes and has to be saved.
		/// </summary>
		public override bool IsDirty {
			get {
				return base.IsDirty || _alias.IsDirty || _url.IsDirty ;
			}
		}

		#endregion


		#region Construct

		public UserLinkModelGenerated() : base() {
			Alias = new StringValueNode();
			AddChildNode(Alias);

			Url = new StringValueNode();
			AddChildNode(Url);

			Validator = new UserLinkModelValidator();
		}

		#endregion

		#region Methods

		public override object Clone() {
			return Clone(false);
		}

		public virtual UserLinkModel Clone(bool markAsNew) {
			// The copy is always a plain UserLinkModel, even when Clone is called on a subclass.
			UserLinkModel copy = new UserLinkModel();

			copy.Alias.Value = Alias.Value;
			copy.Url.Value = Url.Value;

			copy.Id.Value = Id.Value;

			if (markAsNew) {
				copy.MarkNew();
				// Assigning a new Id node from GenerateRandomId replaces the Id copied above, so a
				// copy marked new does not share the source's identity.
				copy.Id = GenerateRandomId();
			}

			return copy;
		}
		#endregion
	}
}
