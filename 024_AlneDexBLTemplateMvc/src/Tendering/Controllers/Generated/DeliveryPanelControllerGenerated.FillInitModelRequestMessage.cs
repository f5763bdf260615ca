/*
 * Fills the delivery panel's initialization request from controller fields and supplies the view
 * with the model nodes and submit options it binds to. The request is filled only for the Index
 * init action, and it reads fields that need to be assigned before this runs. The view helpers
 * read the shared Model, matching each submit option against the currently selected action.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Linq;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Archive;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Community;
using AlneDex.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Contains implementation of the Index view generated initialization code for the DeliveryPanel controller.
    /// </summary>
    public abstract partial class DeliveryPanelControllerGenerated : BusinessLineControllerBase<DeliveryPanelModel>
    {
        /// <summary>
        /// Defines BL service request fill.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitDeliveryPanelModelRequestMessage req)
        {
            // For any other init action the request is left as it is, so its fields keep whatever
            // values they already had.
            if (Model.InitAction == DeliveryPanelInitActionEnum.Index)
            {
                req.OpportunityDossierUniqueIdentifier = _indexOpportunityDossierUniqueIdentifier;
                req.TimeZoneCode = _indexTimeZoneCode;
                req.ExternalProposalUniqueIdentifier = _indexExternalProposalUniqueIdentifier;

                // Enum ToString yields the member name, so the action name sent is "Index".
                req.ControllerInitActionName = DeliveryPanelInitActionEnum.Index.ToString();
            }
        }
        #region ViewElementNode
        private static bool ViewElementConditionALEP()
        {
            // The condition is constant and returns false on every call.
            return false;
        }
        private INode ViewActionElementValueNode()
        {
            return Model.SelectedAction;
        }
        private MVCViewOption viewElementExFALI(SelectOptionModelModelValueNode submitActionItem)
        {
            // Selected is true only when an action has been chosen and it equals the option's
            // inner value. With no selection, every option comes out unselected.
            return new MVCViewOption()
            {
                Text = submitActionItem.Value.Text,
                Value = submitActionItem.Value.Value,
                Icon = submitActionItem.Value.Icon,
                Selected = Model.SelectedAction.HasValue && Model.SelectedAction.Value.Equals(submitActionItem.Value.Value.Value)
            };
        }
        private INode DisclaimerCheckElementValueNode()
        {
            return Model.DisclaimerAgreement;
        }
        #endregion
    }
}
