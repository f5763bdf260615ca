using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Administration.Models
{
	/// <summary>
	/// Model for SkinEdition page
	/// </summary>
	[global::System.Serializable()]
	public partial class SkinEditionModel : Generated.SkinEditionModelGenerated
	{
		/// <summary>
		/// Starts as an empty list so a new model has no menu bar entries and MenuBarItems is not
		/// null until the setter replaces it.
		/// </summary>
		private List<MenuBarItem> _menuBarItems = new List<MenuBarItem>();
		private List<FooterBarItem> _footerBarItems = new List<FooterBarItem>();

		/// <summary>
		/// ctor
		/// </summary>
		/// <param name="initAction">initial action of the SkinEdition model.</param>
		/// <param name="initPerspective">initial perspective of the SkinEdition model.</param>
		public SkinEditionModel(SkinEditionInitActionEnum? initAction, SkinEditionPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
		{
		}

		/// <summary>
		/// IEnumerable of existing MenuBarItems
		/// </summary>
		public virtual List<MenuBarItem> MenuBarItems
		{
			// Returns the stored list itself, so callers adding or removing entries change this
			// model directly.
			get { return _menuBarItems; }
			protected internal set { _menuBarItems = value; }
		}

		/// <summary>
		/// IEnumerable of existing FooterBarItems
		/// </summary>
		public virtual List<FooterBarItem> FooterBarItems
		{
			// Returns the stored list itself, so edits through this property change the model's
			// footer bar entries.
			get { return _footerBarItems; }
			protected internal set { _footerBarItems = value; }
		}
	}
}
