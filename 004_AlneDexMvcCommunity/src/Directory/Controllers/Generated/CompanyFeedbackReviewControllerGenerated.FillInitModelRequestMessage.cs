/*
 * Supplies the company feedback review page with the values it needs: the initialization request
 * filled from the current init action, and small callbacks that decide visibility, focus, labels
 * and dropdown options. FillInitModelRequestMessage picks one of three nullable ids by
 * Model.InitAction and copies it, with the action's name, into the request. Most callbacks read
 * Model.CurrentPerspective, Model.Feedback.Value, or both, so they expect the model and its
 * feedback to be loaded before the view asks for them. ToolBarEnum fixes the integer values of the
 * four toolbar items.
 */
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    using AlneDex.Mvc.Community.Directory.Models.Generated;
    using AlneDex.Services.Community.Contracts.Directory;
    using AlneDex.Mvc.Community.Directory.Models;
    using AlneDex.Mvc.Community.Directory.Controllers;
    using System;

    public abstract partial class CompanyFeedbackReviewControllerGenerated : CommunityControllerBase<CompanyFeedbackReviewModel>
    {
        /// <summary>
        /// Sets FeedbackId and ControllerInitActionName by Model.InitAction: Review takes
        /// _reviewId, View takes _viewId and Cancel takes _cancelId. The chosen id is read through
        /// .Value, so it must be set for that action or Nullable throws InvalidOperationException.
        /// If InitAction matches none of the three, req is left as it came in. Example: InitAction
        /// Review with _reviewId 42 gives FeedbackId 42 and action name "Review".
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitCompanyFeedbackReviewModelRequestMessage req)
        {
            // The three checks are separate ifs, but InitAction holds a single value, so at most
            // one block runs.
            if (this.Model.InitAction == CompanyFeedbackReviewInitActionEnum.Review)
            {
                ((AlneDex.Services.Community.Contracts.Directory.Generated.InitCompanyFeedbackReviewModelRequestMessageGenerated)(req)).FeedbackId = this._reviewId.Value;
                ((AlneDex.Services.Community.Contracts.Directory.Generated.InitCompanyFeedbackReviewModelRequestMessageGenerated)(req)).ControllerInitActionName = AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewInitActionEnum.Review.ToString();
            }
            
            if (this.Model.InitAction == CompanyFeedbackReviewInitActionEnum.View)
            {
                ((AlneDex.Services.Community.Contracts.Directory.Generated.InitCompanyFeedbackReviewModelRequestMessageGenerated)(req)).FeedbackId = this._viewId.Value;
                ((AlneDex.Services.Community.Contracts.Directory.Generated.InitCompanyFeedbackReviewModelRequestMessageGenerated)(req)).ControllerInitActionName = AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewInitActionEnum.View.ToString();
            }
            
            if (this.Model.InitAction == CompanyFeedbackReviewInitActionEnum.Cancel)
            {
                ((AlneDex.Services.Community.Contracts.Directory.Generated.InitCompanyFeedbackReviewModelRequestMessageGenerated)(req)).FeedbackId = this._cancelId.Value;
                ((AlneDex.Services.Community.Contracts.Directory.Generated.InitCompanyFeedbackReviewModelRequestMessageGenerated)(req)).ControllerInitActionName = AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewInitActionEnum.Cancel.ToString();
            }
            
        }
        
        /// <summary>
        /// Gets the selected ToolBarItem.
        /// </summary>
        private System.Nullable<ToolBarEnum> ToolBar_SelectedItem()
        {
            // Passes on whatever GetToolBarSelectedItem returns, null included, unchanged.
            return GetToolBarSelectedItem(); // ToolBar_SelectedItem
        }
        
        /// <summary>
        /// Creates a label node for the document folder
        /// </summary>
        private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> FeedbackForm_Label(string folderName, string folderLabel)
        {
            // folderName is ignored; the label is folderLabel wrapped as given.
            return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel); // FeedbackForm_Label
        }
        
        /// <summary>
        /// Determines if FeedbackTypeMainRow3 is visible.
        /// </summary>
        private System.Nullable<bool> FeedbackTypeMainRow3_Visible()
        {
            // True only in the Review perspective; the result is never null despite the nullable
            // return type.
            return ((System.Nullable<bool>)Model.CurrentPerspective.Equals(CompanyFeedbackReviewPerspectiveEnum.Review));
        }
        
        /// <summary>
        /// Determines if Feedback_Reason is visible.
        /// </summary>
        private System.Nullable<bool> Feedback_Reason_Visible()
        {
            // Shown only when the feedback has a state, that state is Submitted or Published, and
            // the perspective is Cancel. A feedback with no state gives false, because HasValue
            // short-circuits before State.Value is read. Example: Published in the Cancel
            // perspective gives true; Published in the Review perspective gives false.
            return ((System.Nullable<bool>)(Model.Feedback.Value.State.HasValue
                    && (Model.Feedback.Value.State.Value.Equals(CompanyFeedbackStateDataContract.Submitted)
                        || Model.Feedback.Value.State.Value.Equals(CompanyFeedbackStateDataContract.Published))
                    && Model.CurrentPerspective.Equals(CompanyFeedbackReviewPerspectiveEnum.Cancel)));
        }
        /// <summary>
        /// The elements to be focused by the client when the perspective is changed.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement Focus_FeedbackReview()
        {
            // Focus goes to the _txaFeedbackReview element held by this controller.
            return _txaFeedbackReview; // Focus_FeedbackReview
        }
        
        /// <summary>
        /// Determines if is disabled.
        /// </summary>
        private static bool Type_IsDisabled()
        {
            // Always false, so this callback never disables the Type field.
            return false;
        }
        
        /// <summary>
        /// Type
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode Type_ValueNode()
        {
            // Returns the Type node itself rather than its value, so the view can bind to it.
            return Model.Feedback.Value.Type; // Type_ValueNode
        }
        
        /// <summary>
        /// Type_Val1_MVCOption
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption Type_Val1_MVCOption(AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackTypeValueNode itemFeedbackType)
        {
            // Builds one dropdown option per feedback type. The key is
            // "Community.Directory.CompanyFeedbackType." plus the enum name, Text is the enum
            // name, and Value is the enum's integer. The cast of itemFeedbackType.Value.Value
            // requires the item to hold a value.
            return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(("Community.Directory.CompanyFeedbackType." + itemFeedbackType.Value.ToString()))
                {
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemFeedbackType.Value.ToString()),
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)(itemFeedbackType.Value.Value)).ToString()),
                    Selected = (Model.Feedback.Value.Type.HasValue
                        && Model.Feedback.Value.Type.Value.Equals(itemFeedbackType.Value))
                }; // Type_Val1_MVCOption
        }
        
        /// <summary>
        /// SanctionType
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode SanctionType_ValueNode()
        {
            // Returns the SanctionType node itself for binding.
            return Model.Feedback.Value.SanctionType; // SanctionType_ValueNode
        }
        
        /// <summary>
        /// SanctionType_Val1_MVCOption
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption SanctionType_Val1_MVCOption(AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSanctionTypeValueNode itemSanctionType)
        {
            // Same pattern as Type_Val1_MVCOption, with the
            // "Community.Directory.CompanyFeedbackSanctionType." key prefix and the feedback's
            // SanctionType deciding which option is selected.
            return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(("Community.Directory.CompanyFeedbackSanctionType." + itemSanctionType.Value.ToString()))
                {
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemSanctionType.Value.ToString()),
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)(itemSanctionType.Value.Value)).ToString()),
                    Selected = (Model.Feedback.Value.SanctionType.HasValue
                        && Model.Feedback.Value.SanctionType.Value.Equals(itemSanctionType.Value))
                }; // SanctionType_Val1_MVCOption
        }
        
        /// <summary>
        /// Warranties
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode Warranties_ValueNode()
        {
            // Returns the IsWarrantiesApplied node for binding.
            return Model.Feedback.Value.IsWarrantiesApplied;
        }
        
        /// <summary>
        /// Determines if is style element should be rendered.
        /// </summary>
        private static bool Warranties_Panel_SEFilter() // Warranties_Panel_SEFilter
        {
            // Always false, so this filter never lets the style element render.
            return false;
        }

        /// <summary>
        /// Determines if Panel_Notes is visible.
        /// </summary>
        private System.Nullable<bool> Panel_Notes_Visible()
        {
            // Shown when the feedback has a state other than Canceled and the perspective is not
            // View. No state gives false, as does any feedback in the View perspective.
            return ((System.Nullable<bool>)(Model.Feedback.Value.State.HasValue
                    && !Model.Feedback.Value.State.Value.Equals(CompanyFeedbackStateDataContract.Canceled)
                    && !Model.CurrentPerspective.Equals(CompanyFeedbackReviewPerspectiveEnum.View)));
        }
        
        /// <summary>
        /// Determines if is visible.
        /// </summary>
        private System.Nullable<bool> MVCStandardPageReloadTextBox1_Visible()
        {
            // Uses the same condition as Panel_Notes_Visible, so the panel and this text box
            // appear and disappear together while the two expressions stay identical.
            return ((System.Nullable<bool>)(Model.Feedback.Value.State.HasValue
                    && !Model.Feedback.Value.State.Value.Equals(CompanyFeedbackStateDataContract.Canceled)
                    && !Model.CurrentPerspective.Equals(CompanyFeedbackReviewPerspectiveEnum.View)));
        }
        
        /// <summary>
        /// Creates a label node for the document folder
        /// </summary>
        private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> ReAnswerDocumentsFiltered_Label(string folderName, string folderLabel)
        {
            // folderName is ignored, as in FeedbackForm_Label.
            return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel); // ReAnswerDocumentsFiltered_Label
        }
        
        /// <summary>
        /// Determines if FeedbackTypeMainRow31 is visible.
        /// </summary>
        private System.Nullable<bool> FeedbackTypeMainRow31_Visible()
        {
            // Same rule as FeedbackTypeMainRow3_Visible: true only in the Review perspective.
            return ((System.Nullable<bool>)Model.CurrentPerspective.Equals(CompanyFeedbackReviewPerspectiveEnum.Review));
        }
        /// <summary>
        /// Determines if Feedback_Reason1 is visible.
        /// </summary>
        private System.Nullable<bool> Feedback_Reason1_Visible()
        {
            // Same rule as Feedback_Reason_Visible: Submitted or Published state in the Cancel
            // perspective.
            return ((System.Nullable<bool>)(Model.Feedback.Value.State.HasValue
                    && (Model.Feedback.Value.State.Value.Equals(CompanyFeedbackStateDataContract.Submitted)
                        || Model.Feedback.Value.State.Value.Equals(CompanyFeedbackStateDataContract.Published))
                    && Model.CurrentPerspective.Equals(CompanyFeedbackReviewPerspectiveEnum.Cancel)));
        }
        
        /// <summary>
        /// The elements to be focused by the client when the perspective is changed.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement Focus_FeedbackReview1()
        {
            // Same focus target as Focus_FeedbackReview.
            return _txaFeedbackReview; // Focus_FeedbackReview1
        }

        /// <summary>
        /// The toolbar items.
        /// </summary>
        protected enum ToolBarEnum : int
        {
            /// <summary>
            /// Values are explicit, so casting to int gives fixed numbers, for example ClosePopUp
            /// is 3.
            /// </summary>
            Back = 0,
            SaveButton = 1,
            CancelButton = 2,
            ClosePopUp = 3,
        }
    }
}
