/*
 * Overrides generated initializers for the buyer work area's page elements, adjusting CSS classes
 * and visibility from the model's state flags. Each override calls its base initializer first, so
 * the element fields already exist when these methods change them. The edition, creation and
 * cancellation flags are nullable wrappers, and a missing wrapper or value counts as false. The
 * timezone initializer reads the value held in the timezone text element and copies it into a
 * separate label.
 */
#region Usings

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerWorkAreaController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.BuyerWorkAreaControllerGenerated
    {
        #region Override Methods

        public override void InitializeRequestMainInfoDetailBoxContainerElement()
        {
            base.InitializeRequestMainInfoDetailBoxContainerElement();

            // When the request is being edited or created, the box gets the extra incomplete
            // class. Otherwise the class set by the base initializer is left as is.
            if (Model.InRequestEdition != null && Model.InRequestEdition.Value != null && (bool)Model.InRequestEdition.Value)
            {
                _divRequestMainInfoDetailBoxContainer.CssClass = "DossierMainInfoDetailBoxContainer DossierMainInfoDetailBoxContainerIncomplete";
            }
            else if (Model.InRequestCreation != null && Model.InRequestCreation.Value != null && (bool)Model.InRequestCreation.Value)
            {
                _divRequestMainInfoDetailBoxContainer.CssClass = "DossierMainInfoDetailBoxContainer DossierMainInfoDetailBoxContainerIncomplete";
            }
        }

        public override void InitializeRequestTypeElement()
        {
            base.InitializeRequestTypeElement();

            // The request type span is hidden when the type is null or empty, and shown for any
            // other text.
            if (string.IsNullOrEmpty(Model.RequestType.Value))
            {
                _spnRequestType.IsVisible = new BooleanValueWrapper(false);
            }
            else
            {
                _spnRequestType.IsVisible = new BooleanValueWrapper(true);
            }
        }

        public override void InitializeCreateRequestDivElement()
        {
            base.InitializeCreateRequestDivElement();

            // The create request block is shown only while the request is being edited. A null
            // flag hides it.
            if(Model.InRequestEdition != null && Model.InRequestEdition.Value != null && Model.InRequestEdition.Value.Value)
            {
                _divCreateRequestDiv.IsVisible = new BooleanValueWrapper(true);                
            }
            else
            {
                _divCreateRequestDiv.IsVisible = new BooleanValueWrapper(false);
            }            
        }

        public override void InitializeWorkAreaTimelineContainerDivElement()
        {
            base.InitializeWorkAreaTimelineContainerDivElement();

            // The timeline is hidden when either flag is true. For example, an edition flag of
            // null and a canceled flag of true still hides it.
            if
                (
                    (Model.InRequestEdition != null && Model.InRequestEdition.Value != null && Model.InRequestEdition.Value.Value) ||
                    (Model.IsCanceledRequest != null && Model.IsCanceledRequest.Value != null && Model.IsCanceledRequest.Value.Value)
                )
            {
                _divWorkAreaTimelineContainerDiv.IsVisible = new BooleanValueWrapper(false);
            }
            else            
            {
                _divWorkAreaTimelineContainerDiv.IsVisible = new BooleanValueWrapper(true);                
            }            
        }

        public override void InitializeTimezoneTextContainerElement()
        {
            base.InitializeTimezoneTextContainerElement();
            
            // The timezone block is shown only when the text element holds a non-empty value and
            // the request is not canceled.
            if (_txtDossierTimeZone.Value.HasValue && _txtDossierTimeZone.Value.Value != "")
            {
                // A null flag counts as false, as in the other flag checks.
                if (Model.IsCanceledRequest == null || Model.IsCanceledRequest.Value == null || Model.IsCanceledRequest.Value.Value == false)
                {
                    _spnTimezoneValue.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)_txtDossierTimeZone.Value;
                    _divRequestTimezoneContainer.IsVisible = new BooleanValueWrapper(true);                
                }
                else
                {
                    _divRequestTimezoneContainer.IsVisible = new BooleanValueWrapper(false);
                }
            }
            else
            {
                _divRequestTimezoneContainer.IsVisible = new BooleanValueWrapper(false);
            }

            // The text element is hidden on every path because it only supplies the value shown in
            // the label.
            _txtDossierTimeZone.IsVisible = new BooleanValueWrapper(false);
        }
        #endregion
    }
}
