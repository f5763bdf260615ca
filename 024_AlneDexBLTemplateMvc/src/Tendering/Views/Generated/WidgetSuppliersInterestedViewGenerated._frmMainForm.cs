/*
 * Gives the suppliers-interested widget view the same control binding as the support view: the
 * same model type, the same two ViewData keys and the same order, with base initialization first
 * and field assignment after.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.MenuActions.Web;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.MenuActions.Web;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
using Fenlalio.ReferenceData.MetaModel;
using Fenlalio.BI.MvcLib.ViewElements;
using Fenlalio.BI.MvcLib.Filter;
using Fenlalio.CommonLibrary.MetaModels.OperationMessages;
using Fenlalio.CommonLibrary.MetaModels.BusinessObjects;

using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Types;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated {
    public abstract class WidgetSuppliersInterestedViewGenerated : MVCCommonViewPage<WidgetSuppliersInterestedModel> {
        #region Field Declarations
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblRenderElement;
        #endregion Field Declarations
        #region Overrides

        /// <summary>
        /// InitControls is virtual, so a subclass override that does not call the base version
        /// leaves both fields unset.
        /// </summary>
        protected override void OnInit(EventArgs e) {
            base.OnInit( e );
            InitControls();
        }
        #endregion Overrides

        protected virtual void InitControls () {
            // Each direct cast throws InvalidCastException if the stored element has a different
            // type, while a null entry simply yields a null field.
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            _tblRenderElement = (MVCViewTable)ViewData["tblContainerTable"];
        }
    }
}
