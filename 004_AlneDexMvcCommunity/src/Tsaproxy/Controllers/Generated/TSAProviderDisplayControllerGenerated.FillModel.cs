/*
 * Moves data between the controller's model and the messages used to initialise the TSA provider
 * display. FillModel copies each value the init response carries into the matching model field,
 * then calls OnAfterFillModel. FillInitModelRequestMessage records the init action on the outgoing
 * request. The remaining members are a toolbar enum and private helpers that pass values through
 * unchanged.
 */
using AlneDex.Mvc.Community.Tsaproxy.Models;
using System;
using System.Linq;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSAProviderDisplayControllerGenerated : CommunityControllerBase<TSAProviderDisplayModel>
    {
        /// <summary>
        /// Each block runs only when the response carries that value, and lists must also be
        /// non-empty, so an empty list leaves the model's current list in place. After assigning
        /// Value, each block copies it to OriginalValue, so both hold the same value once filling
        /// ends.
        /// </summary>
        protected virtual void FillModel(InitTSAProviderDisplayModelResponseMessage resp)
        {
            if (resp.TimeStamps != null && resp.TimeStamps.Count > 0)
            {
                this.Model.TimeStamps.Value  = TsaproxyModelsAdapter.Transform(this.Model.TimeStamps.Value, resp.TimeStamps);
                this.Model.TimeStamps.OriginalValue = this.Model.TimeStamps.Value; //InitTimeStamps
            }

            if (resp.TimeStampModes != null && resp.TimeStampModes.Count > 0)
            {
                this.Model.TimeStampModes.Value  = TsaproxyModelsAdapter.Transform(this.Model.TimeStampModes.Value, resp.TimeStampModes);
                this.Model.TimeStampModes.OriginalValue = this.Model.TimeStampModes.Value; //InitTimeStampModes
            }

            if (resp.CurrentTSAProvider != null)
            {
                this.Model.CurrentTSAProvider.Value = TsaproxyModelsAdapter.Transform(this.Model.CurrentTSAProvider.Value, resp.CurrentTSAProvider);
                this.Model.CurrentTSAProvider.OriginalValue = this.Model.CurrentTSAProvider.Value; //InitCurrentTSAProvider
            }

            if(resp.IsInternal != null) // InitIsInternal
            { 
                this.Model.IsInternal.Value = (resp.IsInternal); 
                this.Model.IsInternal.OriginalValue = this.Model.IsInternal.Value; 
            }

            if(resp.IsExternal != null) // InitIsExternal
            { 
                this.Model.IsExternal.Value = (resp.IsExternal); 
                this.Model.IsExternal.OriginalValue = this.Model.IsExternal.Value; 
            }

            if(resp.HasTimestampRequestPolicy != null) // InitHasTimestampRequestPolicy
            { 
                this.Model.HasTimestampRequestPolicy.Value = resp.HasTimestampRequestPolicy; 
                this.Model.HasTimestampRequestPolicy.OriginalValue = this.Model.HasTimestampRequestPolicy.Value; 
            }
            // Runs after every field is assigned, so an override sees the fully filled model.
            OnAfterFillModel();
        }
        protected virtual void FillInitModelRequestMessage(InitTSAProviderDisplayModelRequestMessage req)//FillInitModelRequestMessageBody
        {
            // Only the Index action writes ControllerInitActionName. For any other action, the
            // request keeps whatever value it already had.
            if(this.Model.InitAction == TSAProviderDisplayInitActionEnum.Index)
            {
                req.ControllerInitActionName = TSAProviderDisplayInitActionEnum.Index.ToString();
            }
        }

        /// <summary>
        /// Implicit numbering makes Edit 1 and ClosePopUp 2.
        /// </summary>
        protected enum ToolbarEnum
        {
            Back = 0,
            Edit,
            ClosePopUp,
        }

        private ToolbarEnum? GetToolbarSelectedItemConditionBody()
        {
            return GetToolbarSelectedItem();
        }


        /// <summary>
        /// folderName is ignored, and the label is returned wrapped unchanged.
        /// SecondFolderLabelBody behaves the same way.
        /// </summary>
        private static IValueWrapper<string> FolderLabelBody(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        private static IValueWrapper<string> SecondFolderLabelBody(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }
    }
}
