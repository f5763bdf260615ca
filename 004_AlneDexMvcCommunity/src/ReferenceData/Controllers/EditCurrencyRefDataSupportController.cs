/*
 * Drives the popup that adds, edits, saves, cancels and closes one currency reference-data item,
 * working on the item held in Model.CurrencyRefDataItemBeingEdited and the list in
 * Model.CurrentReferenceDataList. Add and Edit fill that item before handing over to the base
 * class: Add creates a fresh inactive item, and Edit takes the list entry whose code matches
 * EditCode. Save reads the item back, sends it to the reference-data core service and, for a new
 * item, appends the saved result to the list. Cancel and Close do not touch the item; they hand
 * control to a confirmation popup or to the opener. The numeric-code box is bound to the same item
 * and gets a value and label only once the item is set.
 */
using AlneDex.Mvc.Community.ReferenceData.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core;
using System.Web.UI;
using System;
using AlneDex.Mvc.Community.Helpers;
using CoreServiceClient = Fenlalio.ReferenceData.Services.Contracts.Core.CoreServiceClient;

namespace AlneDex.Mvc.Community.ReferenceData.Controllers
{
    public class EditCurrencyRefDataSupportController : EditCurrencyRefDataSupportControllerGenerated
    {
        /// <summary>
        /// This operation handles the cancelation of the entity edition.
        /// </summary>
        /// <param name="frmData">The data collection sent by the form.</param>
        /// <returns>The result of the operation.</returns>
        protected override ActionResult CancelInternal(FormCollection frmData)
        {
            // The trigger writes its popup-opening script straight into this writer, so the action
            // returns an EmptyResult instead of a view.
            using (HtmlTextWriter htmTWriter = base.CreateHtmlTextWriter())
            {

                new MVCViewElementOpenSupportViewTrigger
                {
                    ControllerName = "ConfirmCancelSupport",

                    ActionName = Model.CurrentPerspective_EditCurrencyRefData.ToString(),
                    AreaName = "ReferenceData",

                    WrapWithScriptTags = true,
                    PopupHeight = 150,
                    PopupWidth = 500,
                    ShowScrollBars = false,
                    PopupResizable = true,
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument() { Name = "RefenceDataType", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.EnumValueWrapper<ReferenceDataTypeDataContract>(ReferenceDataTypeDataContract.Currency)}
                    }
                }.Render(new MVCViewSpan() { Controller = this }, htmTWriter);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// This operation handles the data requests from the Edit process.
        /// </summary>
        /// <returns>The result of the operation.</returns>
        protected override ActionResult EditInternal()
        {
            // With no EditCode, the item already held in the model is edited as it stands.
            if (!string.IsNullOrEmpty(EditCode))
            {
                // Single throws if no list entry, or more than one, has a code equal to EditCode,
                // so codes in the list are expected to be unique.
                Model.CurrencyRefDataItemBeingEdited.Value = (CurrencyRefDataModel)Model.CurrentReferenceDataList.Value.ChildNodes.Single(item => item.Value.Code.Value == EditCode).Value;
            }
            // The multi-language culture is updated before the base edit runs, so the description
            // is shown in the currently selected language.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            return base.EditInternal();
        }

        /// <summary>
        /// This operation handles the data requests from the Add process.
        /// </summary>
        /// <returns>The result of the operation.</returns>
        protected override ActionResult AddInternal()
        {
            Model.CurrencyRefDataItemBeingEdited.Value = new CurrencyRefDataModel();
            // A newly added currency starts inactive.
            Model.CurrencyRefDataItemBeingEdited.Value.IsActive.Value = false;
            return base.AddInternal();
        }

        /// <summary>
        /// This operation handles the data requests from the Save process.
        /// </summary>
        /// <param name="frmData">The data collection sent by the form.</param>
        /// <returns>The result of the operation.</returns>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            SaveReferenceDataCurrencyItemResponseMessage _response = null;
            IReferenceDataModelValueNode _itemToCheck = null;
            using (CoreServiceClient _svcClient = new CoreServiceClient())
            {
                // A new item is always saved as inactive and not repeated, whatever the form sent.
                if (Model.CurrencyRefDataItemBeingEdited.Value.IsNew)
                {
                    Model.CurrencyRefDataItemBeingEdited.Value.IsActive.Value = false;
                    Model.CurrencyRefDataItemBeingEdited.Value.IsRepeated.Value = false;

                }
                // The default language follows the description's desired language when a
                // description exists, and otherwise falls back to the selected language.
                if (Model.CurrencyRefDataItemBeingEdited.Value.Description != null)
                {
                    Model.CurrencyRefDataItemBeingEdited.Value.DefaultLanguage.Value = Model.CurrencyRefDataItemBeingEdited.Value.Description.DesiredLanguage;
                }
                else
                {
                    Model.CurrencyRefDataItemBeingEdited.Value.DefaultLanguage.Value = Model.MultiLanguageSelected.Value;
                }

                //We check that exist the code
                _itemToCheck = Model.CurrentReferenceDataList.Value.ChildNodes.FirstOrDefault(refData => refData.Value.Code.Value.Equals(Model.CurrencyRefDataItemBeingEdited.Value.Code.Value));
                // Because && binds tighter than ||, this reads as (new and no matching code) or
                // not new. An existing item is always saved, but a new item is saved only if no
                // list entry already has its code. For example, a new item with code "X" is not
                // saved when "X" is already in the list.
                if (_itemToCheck == null && Model.CurrencyRefDataItemBeingEdited.Value.IsNew || !Model.CurrencyRefDataItemBeingEdited.Value.IsNew)
                {
                    SaveReferenceDataCurrencyItemRequestMessage _request = new SaveReferenceDataCurrencyItemRequestMessage(CurrentUserContext)
                    {
                        ItemToSave = CoreModelsAdapter.Transform(Model.CurrencyRefDataItemBeingEdited.Value)
                    };
                    _response = _svcClient.SaveReferenceDataCurrencyItem(_request);
                }
            }

            // This covers the one unsaved case: a new item whose code is already listed gets a
            // warning and the popup stays open.
            if (Model.CurrencyRefDataItemBeingEdited.Value.IsNew && _itemToCheck != null)
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, CommunitySentences.TenderingMessages.CodeReferenceDataExist.Value);
                return new EmptyResult();
            }
            else
            {
                if (Model.CurrencyRefDataItemBeingEdited.Value.IsNew)
                {
                    if (Model.CurrencyRefDataItemBeingEdited.Value.IsNew)
                    {
                        // The list gets the item returned by the service rather than the edited
                        // model, so it shows the values the service stored.
                        Model.CurrentReferenceDataList.Value.AddChildNode(new IReferenceDataModelValueNode(CoreModelsAdapter.Transform(null, _response.SavedItem)));
                    }
                    // The opener is told which case happened: ReferenceDataSaved for a new item,
                    // ReferenceDataUpdated for an existing one.
                    return CloseAndCallOpenerAction("ReferenceDataEdit", "ReferenceDataSaved");
                }
                return CloseAndCallOpenerAction("ReferenceDataEdit", "ReferenceDataUpdated");
            }
        }

        protected override ActionResult CloseInternal()
        {
            // The opener is asked to handle Close, and the action itself returns an empty result.
            CloseAndCallOpenerAction("ReferenceDataEdit", "Close");
            return new EmptyResult();
        }

        /// <summary>
        /// Returns true only when every compared field matches: default language, HTML code, active
        /// flag, numeric code, decimal digits, repeated flag, description value and code. Any
        /// single difference gives false.
        /// </summary>
        private bool EqualsCurrency(CurrencyRefDataModel currencyA, CurrencyRefDataModel currencyB)
        {
           
            if (currencyA.DefaultLanguage.Value.Equals(currencyB.DefaultLanguage.Value) &&
                currencyA.HtmlCode.Value.Equals(currencyB.HtmlCode.Value))
            {              
                

                if (currencyA.IsActive.Value.Equals(currencyB.IsActive.Value) &&
                    currencyA.NumericCode.Value.Equals(currencyB.NumericCode.Value))
                {
                    if (currencyA.NumberOfDecimalDigits.Value.Equals(currencyB.NumberOfDecimalDigits.Value))
                    {
                        if (currencyA.IsRepeated.Value.Equals(currencyB.IsRepeated.Value) &&
                            currencyA.Description.Value.Equals(currencyB.Description.Value) &&
                            currencyA.Code.Value.Equals(currencyB.Code.Value) )
                        {
                            return true;
                        }
                    }
                    
                }
            }
            return false;
        }

        

        #region InitializeNumericCodeElement
        public override void InitializeNumericCodeElement()
        {
            base.InitializeNumericCodeElement();
            // The lambda is evaluated later, so the box follows whichever item is being edited at
            // the time it reads its value.
            _nbxNumericCode.ValueNode = () => Model.CurrencyRefDataItemBeingEdited.Value.NumericCode;

            // The numeric code is held as text and parsed with int.Parse, which throws a
            // FormatException if the text is not a whole number.
            if (Model.CurrencyRefDataItemBeingEdited.HasValue &&
                Model.CurrencyRefDataItemBeingEdited.Value.NumericCode.HasValue)
                _nbxNumericCode.Value = new IntValueWrapper(int.Parse(Model.CurrencyRefDataItemBeingEdited.Value.NumericCode.Value));

            // A node id and a translated label are attached only when the numeric-code node exists
            // and is enabled. The label's default text "Numeric code" is used when the translator
            // has no entry for the screen code.
            if (Model.CurrencyRefDataItemBeingEdited.HasValue &&
                 !object.ReferenceEquals(Model.CurrencyRefDataItemBeingEdited.Value.NumericCode, null) &&
                Model.CurrencyRefDataItemBeingEdited.Value.NumericCode.IsEnabled)
            {
                Model.CurrencyRefDataItemBeingEdited.Value.NumericCode.NodeId = new MVCViewElementNodeIdentifier(Model.CurrencyRefDataItemBeingEdited.Value.NumericCode) { Name = "nbxNumericCode", Label = new TranslatorValueWrapper() 
                    { ScreenCode = "Community.ReferenceData.EditCurrencyRefData.lblNumericCodeLable", ScopeCode = SentenceTypeDataContract.CtrlInfo, DefaultValue = new StringValueWrapper( "Numeric code") } };
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// This constructor will only initialize the parent instance
        /// </summary>
        public EditCurrencyRefDataSupportController()
        {

        }

        #endregion
    }
}
