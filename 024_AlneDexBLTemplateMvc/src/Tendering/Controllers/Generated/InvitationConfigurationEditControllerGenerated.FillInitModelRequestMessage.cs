using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Config;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Notification;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Defines the base InvitationConfigurationEditControllerGenerated class.
    /// </summary>
    public abstract partial class InvitationConfigurationEditControllerGenerated : ProcedureDocumentControllerBase<InvitationConfigurationEditModel>
    {
        /// <summary>
        /// Fills init model request message.
        /// </summary>
        /// <param name="req">The request message</param>
        protected virtual void FillInitModelRequestMessage(InitInvitationConfigurationEditModelRequestMessage req)
        {
        }

        /// <summary>
        /// Gets the model attribute node by path
        /// </summary>
        /// <param name="modelAttributePath">The model attibute path</param>
        /// <returns>The Model attribute Node</returns>
        public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {
            object objReturn = null;
            switch (modelAttributePath)
            {
                case "Model_CurrentRequestInvitations_InvitationScope":
                    if (Model.CurrentRequestInvitations.HasValue)
                    objReturn = Model.CurrentRequestInvitations.Value.InvitationScope;
                    break;
                case "Model_CurrentRequestInvitations_MinNumberOfInvitations":
                    if (Model.CurrentRequestInvitations.HasValue)
                    objReturn = Model.CurrentRequestInvitations.Value.MinNumberOfInvitations;
                    break;
                case "Model_CurrentRequestInvitations_MaxNumberOfInvitations":
                    if (Model.CurrentRequestInvitations.HasValue)
                    objReturn = Model.CurrentRequestInvitations.Value.MaxNumberOfInvitations;
                    break;
                case "Model_CurrentRequestInvitations_MinNumberOfInvitedCategories":
                    if (Model.CurrentRequestInvitations.HasValue)
                    objReturn = Model.CurrentRequestInvitations.Value.MinNumberOfInvitedCategories;
                    break;
                case "Model_CurrentRequestInvitations_MaxNumberOfInvitedCategories":
                    if (Model.CurrentRequestInvitations.HasValue)
                    objReturn = Model.CurrentRequestInvitations.Value.MaxNumberOfInvitedCategories;
                    break;
                case "Model_CurrentRequest_PublicScope":
                    if (Model.CurrentRequest.HasValue)
                    objReturn = Model.CurrentRequest.Value.PublicScope;
                    break;
                case "Model_CurrentRequestInvitations_SelectCategorySuppliers":
                    if (Model.CurrentRequestInvitations.HasValue)
                    objReturn = Model.CurrentRequestInvitations.Value.SelectCategorySuppliers;
                    break;
                case "Model_CurrentRequestInvitations_SelectUsualSuppliers":
                    if (Model.CurrentRequestInvitations.HasValue)
                    objReturn = Model.CurrentRequestInvitations.Value.SelectUsualSuppliers;
                    break;
                case "Model_CurrentRequestInvitations_SelectRegionSuppliers":
                    if (Model.CurrentRequestInvitations.HasValue)
                    objReturn = Model.CurrentRequestInvitations.Value.SelectRegionSuppliers;
                    break;
                case "Model_CurrentRequestInvitations_CountryOriginCode":
                    if (Model.CurrentRequestInvitations.HasValue)
                    objReturn = Model.CurrentRequestInvitations.Value.CountryOriginCode;
                    break;
                case "Model_SupplierFilterText":
                    objReturn = Model.SupplierFilterText;
                    break;
                case "Model_CurrentRequestInvitations_AllowManualInvitation":
                    if (Model.CurrentRequestInvitations.HasValue)
                    objReturn = Model.CurrentRequestInvitations.Value.AllowManualInvitation;
                    break;
                case "Model_RemoveSuppliersFromList":
                    objReturn = Model.RemoveSuppliersFromList;
                    break;
                case "Model_CurrentRequestInvitations_NotificationSenderMode":
                    if (Model.CurrentRequestInvitations.HasValue)
                    objReturn = Model.CurrentRequestInvitations.Value.NotificationSenderMode;
                    break;
                case "Model_CurrentRequestInvitations_NotificationSenderEmail":
                    if (Model.CurrentRequestInvitations.HasValue)
                    objReturn = Model.CurrentRequestInvitations.Value.NotificationSenderEmail;
                    break;
                case "Model_CurrentRequestInvitations_NotificationMessage":
                    if (Model.CurrentRequestInvitations.HasValue)
                    objReturn = Model.CurrentRequestInvitations.Value.NotificationMessage;
                    break;
                case "Model_InvitedParties":
                    objReturn = Model.InvitedParties;
                    break;
                case "Model_CurrentRequestInvitations_ManuallyIntroducedCategories": 
                    if (Model.CurrentRequestInvitations.HasValue)
                    {
                    objReturn = Model.CurrentRequestInvitations.Value.ManuallyIntroducedCategories;
                    } 
                break; 
            }
            return objReturn as INode;
        }

        //!!GENERATED CODE -- DO NOT EDIT FROM THIS LINE UNTIL THE END OF FILE!!

        INode GetInvitationScopeNode()
        {
            return Model.CurrentRequestInvitations.Value.InvitationScope;
        }

        MVCViewElement GetInvitationScopeElement()
        {
            return _rdbgInvitationScope;
        }

        
        MVCViewRadioButton CreateInvitationScopeRadioButton(InvitationScopeTypeValueNode itemInvitationScope)
        {
	        MVCViewRadioButton radioButton = new MVCViewRadioButton("Marketplace.Tendering.InvitationScopeType." + itemInvitationScope.Value.ToString()) {
	                Text = new StringValueWrapper(itemInvitationScope.Value.ToString()),
	                Value = new StringValueWrapper(((int)itemInvitationScope.Value.Value).ToString()),
			Checked = (Model.CurrentRequestInvitations.Value.InvitationScope.HasValue && Model.CurrentRequestInvitations.Value.InvitationScope.Value.Equals(itemInvitationScope.Value))			};
            return radioButton;
        }


        INode GetSelectCategorySuppliersNode()
        {
            return Model.CurrentRequestInvitations.Value.SelectCategorySuppliers;
        }

	private static bool ReturnFalseForCategorySuppliers()
	{
		return false;
	}

        INode GetSelectUsualSuppliersNode()
        {
            return Model.CurrentRequestInvitations.Value.SelectUsualSuppliers;
        }



        INode GetSelectRegionSuppliersNode()
        {
            return Model.CurrentRequestInvitations.Value.SelectRegionSuppliers;
        }
        bool? IsSelectRegionSuppliersEditable()
        {
            return !Object.Equals(Model.CurrentRequest.Value.State.Value, "InEditionAfterPublish") &&
			    !Object.Equals(Model.CurrentRequest.Value.State.Value, "InEditionAfterClosedForReplies") &&
			    Model.CurrentRequestInvitations.Value.SelectRegionSuppliers.IsEnabled;
        }

	private static bool ReturnFalseForRegionSuppliers()
	{
		return false;
	}


        MVCViewElement GetSupplierFilterTextBoxElement()
        {
            return _txtSupplierFilterTextBox;
        }
        
        INode GetRemoveSuppliersFromListNode()
        {
            return Model.RemoveSuppliersFromList;
        }
        
        bool? IsRemoveSuppliersFromListAvailable()
        {
            return Model.RemoveSuppliersFromList.IsVisible && Model.RemoveSuppliersFromList.IsEnabled;
        }

    }
}
