/*
 * Binds the supplier-interest support view to controls passed in through ViewData: page
 * initialization runs the base initialization first, then casts two ViewData entries, a form and a
 * table, into protected fields that derived views can use.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
using Fenlalio.ReferenceData.MetaModel;
using Fenlalio.BI.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MetaModels.BusinessObjects;

using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated {
    public abstract class SuppliersInterestedSupportViewGenerated : MVCCommonViewPage<WidgetSuppliersInterestedModel> {
        #region Field Declarations
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblRenderElement;
        #endregion Field Declarations
        #region Overrides

        protected override void OnInit(EventArgs e) {
            base.OnInit( e );
            InitControls();
        }
        #endregion Overrides

        protected virtual void InitControls () {
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            // The key is tblContainerTable, which differs from the field's name, so renaming
            // either side needs the other kept in step. A null entry leaves the field null, and an
            // entry of another type throws InvalidCastException.
            _tblRenderElement = (MVCViewTable)ViewData["tblContainerTable"];
        }
    }
}
