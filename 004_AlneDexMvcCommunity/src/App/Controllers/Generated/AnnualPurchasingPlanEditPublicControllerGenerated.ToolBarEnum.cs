/*
 * Supplies the parts of the annual purchasing plan edit controller that fill the init request,
 * list its toolbar items and expose small lookups for labels and the previous context URL.
 * FillInitModelRequestMessage reads the model's init action and the stored view values. The
 * remaining private helpers return constants, wrap their label argument or read the model.
 */
namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    using System;
    using System.Linq.Expressions;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Common.Parameters;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.Mvc.Community.App.Models;


    public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<AnnualPurchasingPlanEditPublicModel>
    {

        /// <summary>
        /// Toolbar items of this screen; GetSelectedToolBarItem reports the chosen one as a
        /// nullable value of this type.
        /// </summary>
        protected enum ToolBarEnum
        {
            Back, ExportAll, ClosePopUp
        }

        /// <summary>
        /// Only the View init action fills the request; for any other action req is passed on
        /// unchanged. The action name sent is the enum member's name, "View".
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.App.InitAnnualPurchasingPlanEditPublicModelRequestMessage req)
        {
            if (Model.InitAction == AnnualPurchasingPlanEditPublicInitActionEnum.View)
            {

                req.Id = _viewId;
                req.HidePreviousVersionsStep = _viewHidePreviousVersionsStep;
                req.ControllerInitActionName = AnnualPurchasingPlanEditPublicInitActionEnum.View.ToString();
            }
        }

        protected AnnualPurchasingPlanEditPublicControllerGenerated()
        {
        }
        
        /// <summary>
        /// This condition helper and the others like it return false whatever the state.
        /// </summary>
        private static bool IsFirstConditionMet()
        {
            return false;
        }

        private static bool IsSecondConditionMet()
        {
            return false;
        }

        private static bool IsThirdConditionMet()
        {
            return false;
        }

        /// <summary>
        /// Passes the base controller's selected toolbar item through unchanged.
        /// </summary>
        private System.Nullable<ToolBarEnum> GetSelectedToolBarItem()
        {
            return GetToolBarSelectedItem();
        }

        /// <summary>
        /// folderName is ignored; for ("x", "Plans") the result wraps "Plans".
        /// </summary>
        private static IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        private static bool IsFourthConditionMet()
        {
            return false;
        }

        /// <summary>
        /// This getter and GetSecondPreviousContextUrl return the same model URL.
        /// </summary>
        private UrlValueWrapper GetPreviousContextUrl()
        {
            return Model.PreviousContextUrl;
        }

        private static IValueWrapper<string> GetSecondFolderLabel(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        private static bool IsFifthConditionMet()
        {
            return false;
        }

        private UrlValueWrapper GetSecondPreviousContextUrl()
        {
            return Model.PreviousContextUrl;
        }


    }
}
