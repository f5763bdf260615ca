/*
 * Initializes the tasks widget view by running the base page initialization and then copying a
 * single div container from ViewData into a protected field.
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

using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated {
    public abstract class WidgetTasksViewGenerated : MVCCommonViewPage<WidgetTasksModel> {
        #region Field Declarations
        protected MVCViewDiv _divWidgetTasksContainer;
        #endregion Field Declarations
        #region Overrides

        protected override void OnInit(EventArgs e) {
            base.OnInit( e );
            InitControls();
        }
        #endregion Overrides

        protected virtual void InitControls () {
            // The key must match the ViewData entry name exactly. A null value leaves the field
            // null, and an element of any other type fails the cast.
            _divWidgetTasksContainer = (MVCViewDiv)ViewData["divWidgetTasksContainer"];
        }
    }
}
