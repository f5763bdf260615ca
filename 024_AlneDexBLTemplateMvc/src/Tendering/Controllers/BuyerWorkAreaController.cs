/*
 * Customizes the buyer work area page that a generated base controller builds. Each
 * widget-initializer override calls the base factory and keeps the returned include element in a
 * private property, so this class holds a reference to each widget once the page is set up.
 * InitializeElements wraps the base build with extra setup before it (profile actions, bubble
 * chart) and after it (related dossiers, team alert). The element overrides let the base create
 * each span first, then replace its CSS class or turn its base title into a format string filled
 * from the current dossier or selected request. OnAfterInitializeElements hides the second-phase
 * block while a request is being edited or created.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    public partial class BuyerWorkAreaController : Generated.BuyerWorkAreaControllerGenerated {

        #region Constants
        /// <summary>
        /// Added as a plain class name to the dossier-state span's CSS class in
        /// InitializeDossierMainInformationDossierStateElement.
        /// </summary>
        protected const string BUYER_DOSSIER_STATE_POSITION = "DossierMainInformationState";
        #endregion
        #region Properties

        /// <summary>
        /// Set only by InitializeMessageBuyerWidgetElement and stays null until the base calls that
        /// override. The other widget properties below follow the same pattern with their own
        /// initializer.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetMessagesForBuyerController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetMessagesForBuyerModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> MessagesWidget { get; set; }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetTasksController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetTasksModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> TasksWidget { get; set; }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetReceiptsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetReceiptsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> ReceiptsWidget { get; set; }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetSuppliersInterestedController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetSuppliersInterestedModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> InterestedWidget { get; set; }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetSupplierDocumentsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetSupplierDocumentsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> SuppliersDocumentsdWidget { get; set; }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetErrorsAndOmissionsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> ErrorsOmissionsWidget { get; set; }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetClarificationsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetClarificationsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> ClarificationsWidget { get; set; }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<WidgetAuctionController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetAuctionModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> AuctionWidget { get; set; }


        /// <summary>
        /// Returns the base-created element unchanged, so callers see the base behaviour. The only
        /// addition is keeping the reference. If the base calls this more than once, for example
        /// for several rows, each call overwrites the property, so it holds the latest element.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetMessagesForBuyerController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetMessagesForBuyerModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> InitializeMessageBuyerWidgetElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            var element = base.InitializeMessageBuyerWidgetElement(parent, item, rowIdxWidgets);
            MessagesWidget = element;
            return element;
        }

        /// <summary>
        /// Same capture pattern as the messages widget: delegate to the base, store the element in
        /// TasksWidget, return it.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetTasksController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetTasksModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> InitializeTasksWidgetElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            var element = base.InitializeTasksWidgetElement(parent, item, rowIdxWidgets);
            TasksWidget = element;
            return element;
        }
        /// <summary>
        /// Stores the base-created receipts include in ReceiptsWidget; a repeat call replaces the
        /// earlier reference.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetReceiptsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetReceiptsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> InitializeReceiptsWidgetElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            var element = base.InitializeReceiptsWidgetElement(parent, item, rowIdxWidgets);
            ReceiptsWidget = element;
            return element;
        }

        /// <summary>
        /// Stores the base-created errors-and-omissions include in ErrorsOmissionsWidget.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetErrorsAndOmissionsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> InitializeErrorsAndOmissionsWidgetElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            var element = base.InitializeErrorsAndOmissionsWidgetElement(parent, item, rowIdxWidgets);
            ErrorsOmissionsWidget = element;
            return element;
        }
        /// <summary>
        /// Stores the base-created clarifications include in ClarificationsWidget.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetClarificationsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetClarificationsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> InitializeClarificationsWidgetElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            var element = base.InitializeClarificationsWidgetElement(parent, item, rowIdxWidgets);
            ClarificationsWidget = element;
            return element;
        }
        /// <summary>
        /// Stores the base-created include in InterestedWidget. The property name differs from the
        /// method name, so search by type when tracing it.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetSuppliersInterestedController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetSuppliersInterestedModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> InitializeInterestedSuppliersWidgetElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            var element = base.InitializeInterestedSuppliersWidgetElement(parent, item, rowIdxWidgets);
            InterestedWidget = element;
            return element;
        }
        /// <summary>
        /// Stores the base-created include in SuppliersDocumentsdWidget; the spelling must match
        /// the property declaration above.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetSupplierDocumentsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetSupplierDocumentsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> InitializeSupplierDocumentsWidgetElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            var element = base.InitializeSupplierDocumentsWidgetElement(parent, item, rowIdxWidgets);
            SuppliersDocumentsdWidget = element;
            return element;
        }
        #endregion
        #region Initialize Elements
        /// <summary>
        /// Call order matters. Profile actions and the bubble chart are set up before the base
        /// creates the elements, and the related-dossiers list is set up only after them. The team
        /// alert is computed last.
        /// </summary>
        public override void InitializeElements() {
            EnableDisableProfileActions();
            SetBubbleChart();
            base.InitializeElements();
            InitializeRelatedDossiersList();
            // Reads CurrentDossier.Value.Team.Value and ProfileDocUniqueName.Value without checks,
            // so the current dossier and its team must already be loaded. The helper receives the
            // current user code and the ApprovalGranted level, and its result is stored straight
            // into ShowTeamAlert.
            Model.ShowTeamAlert.Value = AlneDex.BLTemplate.Mvc.Helpers.DossierHelper.ValidateTeamsAreaAlert(Model.CurrentDossier.Value.Team.Value, CurrentUserContext.UserCode, Model.CurrentDossier.Value.ProfileDocUniqueName.Value, AlneDex.Services.Marketplace.Contracts.ProcedureTeams.PermissionLevelsDataContract.ApprovalGranted);
        }

		#region Input Panel
		public override void OnAfterInitializeElements() {
			base.OnAfterInitializeElements();
			
			// Each flag is a wrapper around a nullable bool. It counts only if the wrapper has a
			// value, that value is not null, and it is true. Either edition or creation is enough
			// to trigger the hide. If both are unset or false, visibility stays as the base set
			// it.
			if ((Model.InRequestEdition.HasValue && Model.InRequestEdition.Value.NotNull() && Model.InRequestEdition.Value.Value) || 
				(Model.InRequestCreation.HasValue && Model.InRequestCreation.Value.NotNull() && Model.InRequestCreation.Value.Value)) {

				// IsVisible takes a value wrapper, so the library's FALSE wrapper is assigned
				// rather than a bool literal.
				_divSecondPhaseDiv.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
			}
		}
		#endregion
		#region DossierMainInformationDossierState
		public override void InitializeDossierMainInformationDossierStateElement() {
			base.InitializeDossierMainInformationDossierStateElement();
			// Replaces whatever class the base assigned. With the constant above, the result reads
			// "ws_rc_buyerDossierState ws_ellipsis DossierMainInformationState " followed by the
			// helper's colour class for the dossier's base state. BaseState.Value.Value is read
			// without a check, so the dossier must have a base state.
			_spnDossierMainInformationDossierState.CssClass = "ws_rc_buyerDossierState ws_ellipsis " + BUYER_DOSSIER_STATE_POSITION + " " + AlneDex.Mvc.Marketplace.Helpers.BuyerDossierHelper.GetColorBaseStateCSS(Model.CurrentDossier.Value.BaseState.Value.Value);
		}
		#endregion
		#region DossierMainInformationTitleAndRefValue
		public override void InitializeDossierMainInformationTitleAndRefValueElement() {
			base.InitializeDossierMainInformationTitleAndRefValueElement();
			// The title the base assigned becomes the format string, and Name and Reference fill
			// its placeholders in that order. For example, a base title "{0} - {1}" would show the
			// dossier name, then the reference. Because the values are wrappers, the title follows
			// later changes to them.
			_spnDossierMainInformationTitleAndRefValue.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = _spnDossierMainInformationTitleAndRefValue.Title, Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>() { Model.CurrentDossier.Value.Name, Model.CurrentDossier.Value.Reference } };
		}
		#endregion
		#region DossierMainInformationUniqueIdValue
		public override void InitializeDossierMainInformationUniqueIdValueElement() {
			base.InitializeDossierMainInformationUniqueIdValueElement();
			// Same format-string technique with one value: the dossier's unique identifier fills
			// the first placeholder of the base title.
			_spnDossierMainInformationUniqueIdValue.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = _spnDossierMainInformationUniqueIdValue.Title, Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>() { Model.CurrentDossier.Value.UniqueIdentifier } };
		}
		#endregion
		#region RequestInformationDossierState
		public override void InitializeRequestInformationDossierStateElement() {
			// Outer guard: a selected request must be present and its BaseState wrapper must hold
			// a value. If any check fails, the base initializer is never called, so this span is
			// not set up at all.
			if (Model.SelectedRequest.HasValue && Model.SelectedRequest.NotNull() && Model.SelectedRequest.Value.BaseState.HasValue) {
				// Inner guard on the nullable state itself. The colour lookup below takes a
				// non-null state, so it needs this check.
				if (Model.SelectedRequest.Value.BaseState.Value.HasValue) {
					base.InitializeRequestInformationDossierStateElement();
					// Unlike the dossier span, this class keeps none of the base's classes. It is
					// the helper's colour class for the request state followed by the fixed "Bold
					// MarginLeft5".
					_spnRequestInformationDossierState.CssClass = AlneDex.Mvc.Marketplace.Helpers.ProcedureRequestHelper.GetColorStateCSS(Model.SelectedRequest.Value.BaseState.Value.Value) + " Bold MarginLeft5";
					// The request's StateLabel fills the single placeholder of the base title, the
					// same way the dossier titles are built above.
					_spnRequestInformationDossierState.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = _spnRequestInformationDossierState.Title, Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>() { Model.SelectedRequest.Value.StateLabel } };
				}
			}
		}
		#endregion
        #endregion
    }
}
