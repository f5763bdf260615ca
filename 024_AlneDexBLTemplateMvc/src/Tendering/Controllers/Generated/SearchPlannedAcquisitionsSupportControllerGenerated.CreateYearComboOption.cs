/*
 * Supplies helper members that the controller's view-building code calls for the year combo, the
 * acquisition items grid and the grid's checkbox. The year combo gets one option per year node,
 * and the option matching the current annual purchasing plan's year is marked selected. The grid
 * takes its data from the model's acquisition items node, its visibility from the current dossier,
 * and is never enabled. A small scope class holds a checkbox alongside a controller reference.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.BI.MvcLib;
using Fenlalio.Translator;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Entities;
using Fenlalio.CommonLibrary.DocumentsManager;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Common.MetaModel;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.Common.Utility;

using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SearchPlannedAcquisitionsSupportControllerGenerated : ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region  ItemYearCombo's lambda functions
        /// <summary>
        /// Text and Value both come from the same year node, so the shown label and the posted
        /// value always agree.
        /// </summary>
        private MVCViewOption CreateYearComboOption(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode itemYearCombo)
        {
          // Selected is true only when the plan's year has a value equal to this item's value: a
          // plan year of 7 selects the item holding 7, and a plan with no year selects no option.
          return new MVCViewOption(null)
          {
            Text = itemYearCombo, 
            Value = itemYearCombo, 
            Selected = (Model.CurrentYearAnnualPurchasingPlan.Value.Year.HasValue&&Model.CurrentYearAnnualPurchasingPlan.Value.Year.Value.Equals(itemYearCombo.Value))
          };
        }
        #endregion // ItemYearCombo's lambda functions
        private MVCViewElement GetYearComboElement()
        {
          // Returns the year combo element held in the controller's field instead of building a
          // new one.
          return _selYearCombo;
        }

        private static bool GetYearComboFlag()
        {
          // Constant result: the flag is false for every model state.
          return false;
        }
        #region  neGridAcquisitonItems's lambda functions
        private INode GetGridAcquisitionItemsNode()
        {
          return Model.SVSelectAllAcqItems;
        }

        #region  Visibility management expressions
        private bool? IsGridAcquisitionItemsVisible()
        {
          // Visibility follows whether the dossier's plan-acquisition value is enabled, not what
          // that value is.
          return Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.IsEnabled;
        }
        #endregion // Visibility management expressions

        #region  Enabled management expressions
        private static bool IsGridAcquisitionItemsEnabled()
        {
          // Fixed false, so the grid stays read-only whatever the model holds.
          return false;
        }
        #endregion // Enabled management expressions
        #endregion // neGridAcquisitonItems's lambda functions

        #region  AddChildren Block
        /// <summary>
        /// Public fields are set by whoever creates the scope; nothing here assigns them.
        /// </summary>
        private sealed class GridAcqCheckBoxScope
        {
            public MVCViewCheckBox chkGridAcqCheckBox;
            public SearchPlannedAcquisitionsSupportControllerGenerated Controller;
            #region  chkGridAcqCheckBox management methods

            public MVCViewElement GetCheckBoxElement()
            {
              // Yields null until chkGridAcqCheckBox has been assigned.
              return chkGridAcqCheckBox;
            }

            #endregion // chkGridAcqCheckBox management methods
        }
        #endregion // AddChildren Block
    }
}
