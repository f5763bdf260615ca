using System;
using AlneDex.Mvc.Community.Catalogs.Models;
using AlneDex.Mvc.Community.Catalogs.ViewEngines;
using AlneDex.Mvc.Community.Catalogs.Resources;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Common.Resources.Localization;
using Fenlalio.CommonLibrary.Common.Utils;

namespace AlneDex.Mvc.Community.Catalogs.Views.Generated
{
  /// <summary>
  /// Class containes controls. Each page contains this class .This class is 'Part' of partial class.
  /// </summary>
  public abstract partial class MarkShoppingCartAsPaidViewGenerated : MVCCommonViewPage<MarkShoppingCartAsPaidModel>
  {
    #region Protected methods

    /// <summary>
    /// On init method
    /// </summary>
    /// <param name="e">Event args</param>
    protected override void OnInit(EventArgs e)
    {
      // Base initialization runs first so the page and its model are ready before controls are set
      // up.
      base.OnInit(e);
      // Subclasses override InitControls to build their controls; the base version does nothing.
      InitControls();
    }

    /// <summary>
    /// Initialization of components
    /// </summary>
    protected virtual void InitControls()
    {
    }
    #endregion (PROTECTED METHODS)
  }
}
