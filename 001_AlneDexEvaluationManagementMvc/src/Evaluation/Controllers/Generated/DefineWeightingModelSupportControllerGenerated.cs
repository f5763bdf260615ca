namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
using Fenlalio.CommonLibrary.Collections.CustomLists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Calendar.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections.CustomDictionaries;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.TenderingSupport.Contexts.Helpers.Generated;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.Linq;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Mvc.Marketplace.TenderingSupport;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	// [ ELEMENT START 27d02e6f-8b46-431b-aef0-ee7e978b7d75 ] (after-reference-for-generated-controller)

	// [ ELEMENT END 27d02e6f-8b46-431b-aef0-ee7e978b7d75 ] (after-reference-for-generated-controller)


	// [ ELEMENT START 7b2e29a3-c5e9-4ba0-af13-dd9013bb1d4a ] (before-start-of-generated-controller)

	// [ ELEMENT END 7b2e29a3-c5e9-4ba0-af13-dd9013bb1d4a ] (before-start-of-generated-controller)
    
    public abstract class DefineWeightingModelSupportControllerGenerated : MarketplaceSupportControllerBase<EvaluationSystemEditModel>
    {
        // [ ELEMENT START 29b3c4c1-c772-45b4-9256-b3ec3a5b1a85 ] (before-constants-for-generated-controller)

        // [ ELEMENT END 29b3c4c1-c772-45b4-9256-b3ec3a5b1a85 ] (before-constants-for-generated-controller)
        private const string AREA_NAME = "Evaluation";
        private const string CONTROLLER_NAME = "DefineWeightingModelSupport";
        private const string VIEW_NAME = "~/Areas/Evaluation/Views/EvaluationSystemEdit/DefineWeightingModelSupportView.aspx";

        
        /// <summary>
        /// Gets release name
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "EvaluationManagement";
            }
        }

        /// <summary>
        /// Gets area name.
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        /// <summary>
        /// Gets controller name.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// Gets view Name.
        /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Gets screen code.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "EvaluationManagement.Evaluation.DefineWeightingModel";
            }
        }

        /// <summary>
        /// The member variable for UpdateWeightingModelId.
        /// </summary>
        private long? _updateWeightingModelId;

        /// <summary>
        /// Gets UpdateWeightingModelId.
        /// </summary>
        public long? UpdateWeightingModelId
        {
            get
            {
                return _updateWeightingModelId;
            }
            set
            {
                _updateWeightingModelId = value;
            }
        }


		// [ REGULAR ELEMENT 38f117b05001498892ef9755c3872030 ] (between-constants-for-generated-controller-and-bread-crumb-fields)

		// [ END REGULAR ELEMENT 38f117b05001498892ef9755c3872030 ]

		private List <string> availableScreenCodes;

        /// <summary>
        /// The list is built once per controller instance and lists the screen codes that may
        /// appear in this pop-up's breadcrumb.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("EvaluationManagement.Evaluation.EvaluationSystemManagement");
                availableScreenCodes.Add("EvaluationManagement.Evaluation.EvaluationSystemEdit");
            }
            return availableScreenCodes;
        }

        // [ ELEMENT START 30099308-8f9c-4c79-8183-66ff6d92b20c ] (between-constants-for-generated-controller-and-main-form)

        // [ ELEMENT END 30099308-8f9c-4c79-8183-66ff6d92b20c ] (between-constants-for-generated-controller-and-main-form)


        #region Main Form

        /// <summary>
        /// The MVCViewForm element frmMainForm.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// The element's initializer for frmMainForm.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // Each initializer builds its element only when the field is null, so repeated
            // InitializeElements calls in one request reuse the same element tree.
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm"
                };

                // Children are added in render order: the embedded editor first, then the button
                // bar.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormWeightingModelEditElement();
                _frmMainForm.ChildElements.Add(_frmMainFormIncWeightingModelEdit);
                InitializeButtonsBottomElement();
                _frmMainForm.ChildElements.Add(_divButtonsBottom);

                // The view reads the form from ViewData under this key, so the key must match the
                // element id used in the view.
                ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter in the form fires btnConfirm, so the button id passed to GetId
                // must stay in step with the Confirm button's Id.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnConfirm")));
                // [ ELEMENT START 8a9d704a-31be-4efa-9014-917e23abbd33 ] (after-initialize-frmMainForm)

                // [ ELEMENT END 8a9d704a-31be-4efa-9014-917e23abbd33 ] (after-initialize-frmMainForm)
            }
        }
		
		// [ ELEMENT START 4d06d593-9359-4236-9476-cfb588d701dc ] (before-element-include-in-frmMainForm)

		// [ ELEMENT END 4d06d593-9359-4236-9476-cfb588d701dc ]

		/// <summary>
		/// The MVCViewInclude element frmMainFormIncWeightingModelEdit.
		/// </summary>
		protected MVCViewInclude<WeightingModelEditController, WeightingModelEditModel, EvaluationSystemEditModel> _frmMainFormIncWeightingModelEdit;

		/// <summary>
        /// The element's initializer for frmMainFormIncWeightingModelEdit.
        /// </summary>
        public virtual void InitializeMainFormWeightingModelEditElement()
        {
            if (_frmMainFormIncWeightingModelEdit == null)
            {
				// The include renders the weighting model editor inside this form. Its model is
				// built from this screen's model by the creator assigned below.
				_frmMainFormIncWeightingModelEdit = new MVCViewInclude<WeightingModelEditController, WeightingModelEditModel, EvaluationSystemEditModel>()
				{
					Controller = this,
					Id = "frmMainForm_incWeightingModelEdit",
					Name = "frmMainForm_incWeightingModelEdit",
					ParentElement = _frmMainForm,
					RenderElementId = "RenderElement"
				};


				// [ ELEMENT START 2b4522ff-6fff-40b7-963b-72ec9c151f00 ] (include-variables-for-WeightingModelEditController-in-DefineWeightingModelSupportControllerGenerated)

				// [ ELEMENT END 2b4522ff-6fff-40b7-963b-72ec9c151f00 ]
				_frmMainFormIncWeightingModelEdit.ModelCreator = new EvaluationSystemEditWeightingModelEditModelCreator(Model);
                // [ ELEMENT START 08f60145-d5e9-4e8f-89bd-947ad8c179da ] (after-initialize-frmMainFormIncWeightingModelEdit)

                // [ ELEMENT END 08f60145-d5e9-4e8f-89bd-947ad8c179da ] (after-initialize-frmMainFormIncWeightingModelEdit)
            }
        }
		
		// [ ELEMENT START 9334d0ed-4c8a-4c6b-8587-f7857bd64d77 ] (before-element-div-in-frmMainForm)

		// [ ELEMENT END 9334d0ed-4c8a-4c6b-8587-f7857bd64d77 ]

		/// <summary>
		/// The MVCViewDiv element divButtonsBottom.
		/// </summary>
		protected MVCViewDiv _divButtonsBottom;

		/// <summary>
        /// The element's initializer for divButtonsBottom.
        /// </summary>
        public virtual void InitializeButtonsBottomElement()
        {
            if (_divButtonsBottom == null)
            {
				_divButtonsBottom = new MVCViewDiv()
				{
					Controller = this,
					Id = "divButtonsBottom",
					CssClass = "FenlalioButtonLine",
					ParentElement = _frmMainForm
				};

				_divButtonsBottom.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// [ ELEMENT START 8c252cf8-8783-4e66-bb9d-3ef8d590f78d ] (before-element-table-in-divButtonsBottom)

				// [ ELEMENT END 8c252cf8-8783-4e66-bb9d-3ef8d590f78d ]

				// The MVCViewTable element divButtonsBottom_tblButtonsTable.
				InitializeButtonsBottomButtonsTableElement();
				_divButtonsBottom.ChildElements.Add(_divButtonsBottomTblButtonsTable);
				// [ ELEMENT START 01ac7873-576e-4238-b57d-1fc6a1eb40d8 ] (after-initialize-divButtonsBottom)

				// [ ELEMENT END 01ac7873-576e-4238-b57d-1fc6a1eb40d8 ] (after-initialize-divButtonsBottom)
            }
        }

		/// <summary>
		/// The MVCViewTable element divButtonsBottom_tblButtonsTable.
		/// </summary>
		protected MVCViewTable _divButtonsBottomTblButtonsTable;

		/// <summary>
        /// The element's initializer for divButtonsBottom_tblButtonsTable.
        /// </summary>
        public virtual void InitializeButtonsBottomButtonsTableElement()
        {
            if (_divButtonsBottomTblButtonsTable == null)
            {
				_divButtonsBottomTblButtonsTable = new MVCViewTable()
				{
					Controller = this,
					Id = "divButtonsBottom_tblButtonsTable",
					ParentElement = _divButtonsBottom
				};

				_divButtonsBottomTblButtonsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// [ ELEMENT START a849f745-831a-4d6f-9f13-98055a28abfe ] (before-rows-in-divButtonsBottom_tblButtonsTable)

				// [ ELEMENT END a849f745-831a-4d6f-9f13-98055a28abfe ]


				// The MVCViewTableRow element divButtonsBottomTblButtonsTableTrRow1.
				InitializeButtonsBottomButtonsTableRow1Element();
				_divButtonsBottomTblButtonsTable.ChildElements.Add(_divButtonsBottomTblButtonsTableTrRow1);

				// [ ELEMENT START 14aca15e-4c34-412a-9682-bc9f496594df ] (after-rows-in-divButtonsBottom_tblButtonsTable)

				// [ ELEMENT END 14aca15e-4c34-412a-9682-bc9f496594df ]
            }
        }

		/// <summary>
		/// The MVCViewTableRow element divButtonsBottom_tblButtonsTable_trRow1.
		/// </summary>
		protected MVCViewTableRow _divButtonsBottomTblButtonsTableTrRow1;

		/// <summary>
        /// The element's initializer for divButtonsBottom_tblButtonsTable_trRow1.
        /// </summary>
        public virtual void InitializeButtonsBottomButtonsTableRow1Element()
        {
            if (_divButtonsBottomTblButtonsTableTrRow1 == null)
            {
				_divButtonsBottomTblButtonsTableTrRow1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "divButtonsBottom_tblButtonsTable_trRow1",
					ParentElement = _divButtonsBottomTblButtonsTable
				};

				_divButtonsBottomTblButtonsTableTrRow1.Cells = new MVCViewTableCellCollection();
				// [ ELEMENT START 4aa85cda-cbc2-418b-91d0-d4942934df09 ] (before-cells-in-divButtonsBottom_tblButtonsTable_trRow1)

				// [ ELEMENT END 4aa85cda-cbc2-418b-91d0-d4942934df09 ]


				// The MVCViewTableCell element divButtonsBottom_tblButtonsTable_trRow1_tdCell2.
				InitializeButtonsBottomButtonsTableRow1Cell2Element();
				_divButtonsBottomTblButtonsTableTrRow1.Cells.Add(_divButtonsBottomTblButtonsTableTrRow1TdCell2);

				// [ ELEMENT START 32f68130-a1a4-4256-b56a-5e1fe23ac1be ] (after-cells-in-divButtonsBottom_tblButtonsTable_trRow1)

				// [ ELEMENT END 32f68130-a1a4-4256-b56a-5e1fe23ac1be ]
            }
        }

		/// <summary>
		/// The MVCViewTableCell element divButtonsBottom_tblButtonsTable_trRow1_tdCell2.
		/// </summary>
		protected MVCViewTableCell _divButtonsBottomTblButtonsTableTrRow1TdCell2;

		/// <summary>
        /// The element's initializer for divButtonsBottom_tblButtonsTable_trRow1_tdCell2.
        /// </summary>
        public virtual void InitializeButtonsBottomButtonsTableRow1Cell2Element()
        {
            if (_divButtonsBottomTblButtonsTableTrRow1TdCell2 == null)
            {
				_divButtonsBottomTblButtonsTableTrRow1TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "divButtonsBottom_tblButtonsTable_trRow1_tdCell2",
					ParentElement = _divButtonsBottomTblButtonsTableTrRow1
				};

				_divButtonsBottomTblButtonsTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// [ ELEMENT START 0c12068b-6be5-4320-ba62-870a2ff02b0c ] (before-element-button-in-divButtonsBottom_tblButtonsTable_trRow1_tdCell2)

				// [ ELEMENT END 0c12068b-6be5-4320-ba62-870a2ff02b0c ]

				// The MVCViewButton element btnCancel2Gen.
				InitializeCancel2GenElement();
				_divButtonsBottomTblButtonsTableTrRow1TdCell2.ChildElements.Add(_btnCancel2Gen);

				// The MVCViewButton element btnConfirm.
				InitializeConfirmElement();
				_divButtonsBottomTblButtonsTableTrRow1TdCell2.ChildElements.Add(_btnConfirm);

				// [ ELEMENT START d62ec0b1-3943-4f7b-afbc-ad419548b311 ] (after-cells-in-divButtonsBottom_tblButtonsTable_trRow1_tdCell2)

				// [ ELEMENT END d62ec0b1-3943-4f7b-afbc-ad419548b311 ]
            }
        }

		/// <summary>
		/// The MVCViewButton element btnCancel2Gen.
		/// </summary>
		protected MVCViewButton _btnCancel2Gen;

		/// <summary>
        /// The element's initializer for btnCancel2Gen.
        /// </summary>
        public virtual void InitializeCancel2GenElement()
        {
            if (_btnCancel2Gen == null)
            {
                StringValueWrapper lblText = new StringValueWrapper("Cancel");
				_btnCancel2Gen = new MVCViewButton("EvaluationManagement.Evaluation.DefineWeightingModel.btnCancel2Gen")
				{
					Controller = this,
					Id = "btnCancel2Gen",
					ParentElement = _divButtonsBottomTblButtonsTableTrRow1TdCell2,
					HelpText = lblText,
					Title = lblText,
					Text = lblText
				};


				// Only a format wrapper carries placeholder values. A plain StringValueWrapper, as
				// used here, skips this block.
				if (_btnCancel2Gen.Text is StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					var sentence = _btnCancel2Gen.Text as StringFormatValueWrapper;
					foreach(var subs in sentence.Values)
					{
						// An unset placeholder value is sent as an empty string so the JSON array
						// keeps one entry per placeholder.
						values.Add(new {key = String.Empty, value = subs.HasValue ? subs.Value : string.Empty});
					}
			
					_btnCancel2Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
				// Cancel calls its action with an AJAX GET and blocks the form without posting it,
				// so edits made in the pop-up are not sent.
				_btnCancel2Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "Cancel",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get
				});
				// Registers the button with the service action configuration under the same key
				// used in Cancel's credit check.
				GetServiceActionConfiguration(new List<string>{"DefineWeightingModelSupport.Cancel"}, _btnCancel2Gen);
                // [ ELEMENT START 1f94c48b-fe40-4f32-95e1-6ec6c35520a6 ] (after-initialize-btnCancel2Gen)

                // [ ELEMENT END 1f94c48b-fe40-4f32-95e1-6ec6c35520a6 ] (after-initialize-btnCancel2Gen)
            }
        }

		/// <summary>
		/// The MVCViewButton element btnConfirm.
		/// </summary>
		protected MVCViewButton _btnConfirm;

		/// <summary>
        /// The element's initializer for btnConfirm.
        /// </summary>
        public virtual void InitializeConfirmElement()
        {
            if (_btnConfirm == null)
            {
                StringValueWrapper lblText = new StringValueWrapper("Confirm");
				_btnConfirm = new MVCViewButton("EvaluationManagement.Evaluation.DefineWeightingModel.btnConfirm")
				{
					Controller = this,
					Id = "btnConfirm",
					IsVisible =  new DelegateValueWrapper<bool?>(() => Equals(Model.IsEnabled, true)),
					ParentElement = _divButtonsBottomTblButtonsTableTrRow1TdCell2,
					HelpText = lblText,
					Title = lblText,
					Text = lblText
				};


				if (_btnConfirm.Text is StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					var sentence = _btnConfirm.Text as StringFormatValueWrapper;
					foreach(var subs in sentence.Values)
					{
						values.Add(new {key = String.Empty, value = subs.HasValue ? subs.Value : string.Empty});
					}
			
					_btnConfirm.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
				// Confirm posts the form through AJAX, because BypassFormSubmit is false, so the
				// Confirm action receives the form values in frmData.
				_btnConfirm.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "Confirm",
					UseAjax = true,
					BlockForm = true
				});
				GetServiceActionConfiguration(new List<string>{"DefineWeightingModelSupport.Confirm"}, _btnConfirm);
                // [ ELEMENT START 2e1f7d90-9727-4ea3-9515-b223e2c87419 ] (after-initialize-btnConfirm)

                // [ ELEMENT END 2e1f7d90-9727-4ea3-9515-b223e2c87419 ] (after-initialize-btnConfirm)
            }
        }

        #endregion

        // [ ELEMENT START 7f2f24c2-2b20-4dea-920b-dfc533c53d7f ] (between-initialize-elements-and-individual-element-initialize)

        // [ ELEMENT END 7f2f24c2-2b20-4dea-920b-dfc533c53d7f ]

        /// <summary>
        /// Initializes the elements.
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are initialized first, then this screen's form, then the
            // after-initialization hook, which can rely on both being built.
            base.InitializeElements();
			InitializeMainFormElement();
			OnAfterInitializeElements();
			// [ ELEMENT START 3d023f8e-0e55-4a86-9d90-5345dfb5ae71 ] (after-element-initialization)

			// [ ELEMENT END 3d023f8e-0e55-4a86-9d90-5345dfb5ae71 ]
        }

		// [ ELEMENT START aee5005f-9328-447e-b1a2-c810823e45a9 ] (before-elements-clean)

		// [ ELEMENT END aee5005f-9328-447e-b1a2-c810823e45a9 ]

        protected virtual void CleanElements()
        {
            // Clearing these fields makes the next InitializeElements build new elements.
            _frmMainForm = null;
			_frmMainFormIncWeightingModelEdit = null;
			_divButtonsBottom = null;
			_divButtonsBottomTblButtonsTable = null;
			_divButtonsBottomTblButtonsTableTrRow1 = null;
			_divButtonsBottomTblButtonsTableTrRow1TdCell2 = null;
			_btnCancel2Gen = null;
			_btnConfirm = null;
        }
								

        /// <summary>
        /// Sets the model default values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Defaults are applied only to values that are still unset, so anything already loaded
            // into the model is kept.
            if(!Model.CurrentEvalSystem.Value.IsValidationOk.HasValue)
			{
				Model.CurrentEvalSystem.Value.IsValidationOk.Value = false;
			}
			if(!Model.CurrentEvalSystem.Value.ActivationState.HasValue)
			{
				// ActivationState defaults to the type's default value, which is null if
				// BaseStateDataContract is a reference type.
				Model.CurrentEvalSystem.Value.ActivationState.Value = default(Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract);
			}
			if(!Model.CurrentEvalSystem.Value.IsTemplate.HasValue)
			{
				// A new evaluation system defined here starts as a template with tie-breaking
				// rules enabled, unless earlier code has already set these values.
				Model.CurrentEvalSystem.Value.IsTemplate.Value = true;
			}
			if(!Model.CurrentEvalSystem.Value.DefineTieBreakingRules.HasValue)
			{
				Model.CurrentEvalSystem.Value.DefineTieBreakingRules.Value = true;
			}
			if(!Model.DisplayEvaluationSystemRow.HasValue)
			{
				Model.DisplayEvaluationSystemRow.Value = false;
			}
			// [ ELEMENT START 2aa47707-3337-422f-8470-2f606874cba0 ] (after-set-model-default-values)

			// [ ELEMENT END 2aa47707-3337-422f-8470-2f606874cba0 ]
        }

        /// <summary>
        /// Initializes the model properties.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Each tree node gets a fresh root and child collection. Without InitializeChildNodes,
            // later child additions would have no collection to add to.
            Model.SelectedFunction.Value = new MathFunctionModel();
			Model.FunctionVariables.Value = new NodeBase<MathFunctionVariableModelValueNode>();
			Model.FunctionVariables.Value.InitializeChildNodes();
			Model.CurrentEvalSystem.Value = new EvaluationSystemModel();
			Model.Variables.Value = new NodeBase<MathFunctionVariableModelValueNode>();
			Model.Variables.Value.InitializeChildNodes();
			Model.TieBreakingRules.Value = new NodeBase<TieBreakingRuleModelValueNode>();
			Model.TieBreakingRules.Value.InitializeChildNodes();
			Model.SelectedVariables.Value = new NodeBase<Int64ValueNode>();
			Model.SelectedVariables.Value.InitializeChildNodes();
			Model.Scales.Value = new NodeBase<RelativeEvaluationScaleModelValueNode>();
			Model.Scales.Value.InitializeChildNodes();
			Model.SelectedScales.Value = new NodeBase<Int64ValueNode>();
			Model.SelectedScales.Value.InitializeChildNodes();
			// FoundEvaluationSystems and FoundEvalTeams get a root node without
			// InitializeChildNodes, unlike the other trees.
			Model.FoundEvaluationSystems.Value = new NodeBase<EvaluationSystemSearchQueryResultSetModelValueNode>();
			Model.FoundEvalTeams.Value = new NodeBase<EvaluationTeamSearchQueryResultSetModelValueNode>();
			Model.ScaleInEdition.Value = new RelativeEvaluationScaleModel();
			Model.VariableInEdition.Value = new MathFunctionVariableModel();
			Model.EvaluationMatrix.Value = new NodeBase<EvaluationMatrixModelValueNode>();
			Model.EvaluationMatrix.Value.InitializeChildNodes();
			// The selected language follows the current request culture.
			Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;
			// The language list is filled only once, from the allowed language codes, so an
			// existing list is never duplicated.
			if(!Model.MultiLanguages.HasValue)
			{
				Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
				foreach (var language in Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.AllowedLanguageCodes)
				{
					Model.MultiLanguages.Value.AddChildNode(new StringValueNode(language));
				}
			}
		}

		/// <summary>
        /// Calls action
        /// </summary>
        /// <param name="frmData">The form collection.</param>
        public ActionResult Confirm(FormCollection frmData)
        {
            // Without model storage there is no stored model to restore between requests, so a
            // null Model is rebuilt here before any posted values are applied. With storage
            // enabled, a null Model closes the pop-up like the other actions.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, null, null, null);
            }
            if (Model == null)
            {
                return CloseModal();
            }
		
			// Posted form values must be copied into the model's value nodes before validation
			// runs, or the checks below would see the previous request's values.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();

			if (Model.IsValid)
			{
				using(NodeValidationContext validateContext = new NodeValidationContext())
				{
					// Only the edited weighting model's name and item list are added to this
					// validation context. Other parts of the shared EvaluationSystemEditModel are
					// not checked here unless AddValidationNodesForConfirm adds them.
					validateContext.AddNode(Model.WeightingModelInEdition.Value.Name);
					validateContext.AddNode(Model.WeightingModelInEdition.Value.Items);
					// Derived controllers can override this hook to add more nodes. It must run
					// inside the using block so those nodes join the same validation context.
					AddValidationNodesForConfirm();
					bool valid = !Model.Validate(null);
					
					if (!valid)
					{
						// If partial validation fails it means that someone has restricted it with validation rules and in that
						// case we must combine a full validation with those rules.
						bool valid2;
						foreach(var node in validateContext.Nodes)
						{
							valid2 = node.Validate(null);
							if (!valid2 && node.ValidationMessages != null)
							{
								valid = true;
								Model.AddValidationMessages(node.ValidationMessages);
							}
						}
						
						Model.IsValid = !valid;
					}
				}
			}
     
			// This second check reads Model.IsValid as the block above may have changed it. Any
			// failure reached here ends without calling ConfirmInternal.
			if (Model.IsValid)
			{
				ActionResult result = new EmptyResult();
				// The credit check runs before the before-action meta action. A user without
				// credits gets the insufficient-credits message and never reaches ConfirmInternal.
				if (HasCreditsToPerformAction("DefineWeightingModelSupport.Confirm"))
				{
					// [ ELEMENT START 6a7c2fa0-3e19-4dfe-8863-e2fd87aa1d07 ] ("controller-action-processing-lock", DefineWeightingModelSupportControllerGenerated)
				
					// [ ELEMENT END 6a7c2fa0-3e19-4dfe-8863-e2fd87aa1d07 ]
					if (ExecuteBeforeActionMetaAction("Confirm"))
					{
						result = ConfirmInternal(frmData);
						// The after-action meta action runs whether or not the action succeeded.
						// Only the credit booking below depends on IsActionSuccesful.
						this.ExecuteAfterActionMetaAction("Confirm");
						if (IsActionSuccesful())
						{
							// The credit key is the screen code plus controller and action, so
							// renaming ScreenCode or CONTROLLER_NAME changes the key that is
							// booked.
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DefineWeightingModelSupport.Confirm", CONTROLLER_NAME, "EvaluationManagement");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("Confirm");

						// An AJAX caller gets an EmptyResult and reads the messages through the
						// client framework. A full-page request needs the view rebuilt, so the
						// elements are initialized before rendering.
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(ViewName, Model);
						}
					}
					// [ ELEMENT START 1645fa94-091c-4f3c-8965-fcfe719f1a49 ] ("controller-action-processing-unlock", DefineWeightingModelSupportControllerGenerated)
				
					// [ ELEMENT END 1645fa94-091c-4f3c-8965-fcfe719f1a49 ]
				}
				else
				{
					AddCreditsInsufficientMessage();

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
				return result;
			}
			else if (Request.IsAjaxRequest())
			{
				return new EmptyResult();
			}
			else
			{	
				InitializeElements();
				return View(ViewName, Model);
			}
		}

		/// <summary>
        /// Calls Confirm action by using the internal flow.
        /// </summary>
        /// <param name="frmData">The form collection.</param>
        protected virtual ActionResult ConfirmInternal(FormCollection frmData)
        {
            // [ REGULAR ELEMENT 1ae79b1f92d04b1f9b7e8c05304f0aff ] ("confirm-controller-action-generated", DefineWeightingModelSupportControllerGenerated)
 
			// [ END REGULAR ELEMENT 1ae79b1f92d04b1f9b7e8c05304f0aff ]
			// [ REGULAR ELEMENT f40573dfb049405c80f5b37978dd8214 ] ("controller-action", DefineWeightingModelSupportControllerGenerated)
				

		    // [ END REGULAR ELEMENT f40573dfb049405c80f5b37978dd8214 ]
			return CloseModalAndCallOpenerAction(AREA_NAME, "EvaluationSystemEdit", "OnWeightingModelAdded");
		}

		/// <summary>
        /// Adds validation nodes for confirm action.
        /// </summary>
        protected virtual void AddValidationNodesForConfirm()
        {
            
        }

	    
		
		// [ ELEMENT START 9d008f87-f52c-4db9-8ae2-53c002a04f91 ] (before-fill-bindings-with-model-from-mainform-form-data)

		// [ ELEMENT END 9d008f87-f52c-4db9-8ae2-53c002a04f91 ]
		
		
		/// <summary>
        /// Fills the model with main form form data from HTML form.
		/// </summary>
		/// <param name="frmData">The form collection.</param>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
			// [ ELEMENT START 0f55c086-8b02-4029-99a1-c2fed9603a69 ] (fill-model-with-frmMainForm-form-data)
			
			// [ ELEMENT END 0f55c086-8b02-4029-99a1-c2fed9603a69 ]
		}				
		
		/// <summary>
		/// Updates the setting of reference data version norm.
		/// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
			
		}

		/// <summary>
		/// Updates the setting of extensible attributes.
		/// </summary>
		private void MainFormExtensibleAttributesUpdate()
		{
			
		}						
		
		// [ ELEMENT START 1e290453-3454-4a85-bf50-3fd76badaf9b ] (after-fill-bindings-with-model-from-mainform-form-data)

		// [ ELEMENT END 1e290453-3454-4a85-bf50-3fd76badaf9b ]

		// [ ELEMENT START 88e90012-202a-47f2-9222-4c2c5ae31250 ] (before-create)

		// [ ELEMENT END 88e90012-202a-47f2-9222-4c2c5ae31250 ]
		
		/// <summary>
		/// Calls Create action.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Create()
		{
            // A missing model means there is nothing to edit, so the pop-up is closed instead of
            // showing an empty form.
            if (Model == null)
			{
				return CloseModal();
			}

			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("DefineWeightingModelSupport.Create"))
			{
				// [ ELEMENT START f4ed7faf-98a3-4605-8d0b-aaa5e7dca6a9 ] ("controller-action-processing-lock", DefineWeightingModelSupportControllerGenerated)
				
				// [ ELEMENT END f4ed7faf-98a3-4605-8d0b-aaa5e7dca6a9 ]
				if (ExecuteBeforeActionMetaAction("Create"))
				{
					result = CreateInternal();
					this.ExecuteAfterActionMetaAction("Create");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DefineWeightingModelSupport.Create", CONTROLLER_NAME, "EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Create");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
				// [ ELEMENT START e3ef138c-110e-4242-bc1d-c16c380f1300 ] ("controller-action-processing-unlock", DefineWeightingModelSupportControllerGenerated)
				
				// [ ELEMENT END e3ef138c-110e-4242-bc1d-c16c380f1300 ]
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
        /// Calls the internal Create action.
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            // The elements must exist before the view actions are set up and before the view
            // renders them.
            InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		
		// [ ELEMENT START 1a63fecc-2679-4b39-bc68-168831e4c7e2 ] (between-create-and-update)

		// [ ELEMENT END 1a63fecc-2679-4b39-bc68-168831e4c7e2 ]

		// [ ELEMENT START 30d542bb-6c96-4782-bab6-bfe1e85f2d88 ] (before-update)

		// [ ELEMENT END 30d542bb-6c96-4782-bab6-bfe1e85f2d88 ]
			
		/// <summary>
		/// Calls Update action.
		/// </summary>
		/// <param name="weightingModelId">weightingModelId</param>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Update(long? weightingModelId)
		{
			// The id is stored before the model-storage step so that ProcessUpdateBoundArguments
			// overrides can read it through UpdateWeightingModelId.
			_updateWeightingModelId = weightingModelId;

			// Bound arguments and the context URL are refreshed only when model storage is on. The
			// null-model check then closes the pop-up rather than rendering an empty screen.
			if (ModelStorageEnabled)
			{
				ProcessUpdateBoundArguments();
				UpdateCurrentContextUrl();
			}
			if (Model == null)
			{
				return CloseModal();
			}

			
			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("DefineWeightingModelSupport.Update"))
			{
				// [ ELEMENT START 1b26d824-33d8-4614-a396-154f1ea44d8d ] ("controller-action-processing-lock", DefineWeightingModelSupportControllerGenerated)
				
				// [ ELEMENT END 1b26d824-33d8-4614-a396-154f1ea44d8d ]
				if (ExecuteBeforeActionMetaAction("Update"))
				{
					result = UpdateInternal();
					this.ExecuteAfterActionMetaAction("Update");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DefineWeightingModelSupport.Update", CONTROLLER_NAME, "EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Update");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
				// [ ELEMENT START 98de83ed-d208-410a-b5da-c5861b0a2e6f ] ("controller-action-processing-unlock", DefineWeightingModelSupportControllerGenerated)
				
				// [ ELEMENT END 98de83ed-d208-410a-b5da-c5861b0a2e6f ]
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
        /// Calls the internal Update action.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {
            // [ REGULAR ELEMENT c0f2c192fdd64b16a2c655d38601731c ] ("update-controller-action-generated", DefineWeightingModelSupportControllerGenerated)
            

			// [ END REGULAR ELEMENT c0f2c192fdd64b16a2c655d38601731c ]
            InitializeElements();
			// Update renders the same view as Create. Which model is being edited depends on what
			// ProcessUpdateBoundArguments loaded.
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
        /// Processes the update bindings
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
            // A stub is created for this method so that specific controllers can override the method.
        }
		
		// [ ELEMENT START 154855b9-1323-4ddd-9e61-95129c596ec8 ] (after-update)

		// [ ELEMENT END 154855b9-1323-4ddd-9e61-95129c596ec8 ]
			
		/// <summary>
		/// Calls Cancel action.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Cancel()
		{
            // Cancel also closes the pop-up when no model exists, so it never fails on a null
            // Model.
            if (Model == null)
			{
				return CloseModal();
			}

			ActionResult result = new EmptyResult();
			// Cancel is credit-checked like the other actions. A user without the Cancel credit
			// stays on the screen with a message.
			if (HasCreditsToPerformAction("DefineWeightingModelSupport.Cancel"))
			{
				// [ ELEMENT START 5107478b-3b7a-4a20-b200-ab38c005ad44 ] ("controller-action-processing-lock", DefineWeightingModelSupportControllerGenerated)
				
				// [ ELEMENT END 5107478b-3b7a-4a20-b200-ab38c005ad44 ]
				if (ExecuteBeforeActionMetaAction("Cancel"))
				{
					result = CancelInternal();
					this.ExecuteAfterActionMetaAction("Cancel");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DefineWeightingModelSupport.Cancel", CONTROLLER_NAME, "EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Cancel");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
				// [ ELEMENT START 5f71cb7e-d71f-45fc-9fbe-ac7dbc120681 ] ("controller-action-processing-unlock", DefineWeightingModelSupportControllerGenerated)
				
				// [ ELEMENT END 5f71cb7e-d71f-45fc-9fbe-ac7dbc120681 ]
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
        /// Calls Cancel action by using the internal flow.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            // [ REGULAR ELEMENT 3bd3332258634b46b72d7ec10b4aedca ] (before-cancel-controller-action-generated)
 
			// [ END REGULAR ELEMENT 3bd3332258634b46b72d7ec10b4aedca ]
			// [ REGULAR ELEMENT dd8e80615208441290b8bd2f20da01fc ] ("cancel-controller-action-generated", DefineWeightingModelSupportControllerGenerated)
            
 
			// [ END REGULAR ELEMENT dd8e80615208441290b8bd2f20da01fc ]
			// [ REGULAR ELEMENT 1357ce3b6a5a49b5bc189651648cd845 ] ("controller-action", DefineWeightingModelSupportControllerGenerated)
				

		    // [ END REGULAR ELEMENT 1357ce3b6a5a49b5bc189651648cd845 ]
			return CloseModal();
		}
		
		// [ ELEMENT START 789044e6-e0ba-43e5-9e6d-fa856dd7fdd0 ] (after-cancel)

		// [ ELEMENT END 789044e6-e0ba-43e5-9e6d-fa856dd7fdd0 ] 
        public override bool IsSupportController
        {
            // Marks this controller as a support screen, shown as a pop-up over its opener.
            get { return true; }
        }

		// [ ELEMENT START b6f30260-744b-43ba-87e3-a5ec48849b40 ] (between-cancel-and-getcontroller)

		// [ ELEMENT END b6f30260-744b-43ba-87e3-a5ec48849b40 ]
		
		/// <summary>
		/// Gets a new instance of WeightingModelEditController, setup with WeightingModelEditControllerGenerated to be used when including weightingModelEdit into DefineWeightingModelSupport.
		/// </summary>
		protected WeightingModelEditController GetWeightingModelEditController()
		{
			// The include element is created on demand, so this getter works even before
			// InitializeElements has run.
			if (_frmMainFormIncWeightingModelEdit == null) InitializeMainFormWeightingModelEditElement();
			// The included controller is produced only when the model creator loads the include.
			// It is loaded once, and later calls reuse the same instance.
			if(_frmMainFormIncWeightingModelEdit.IncludedController == null)
			{
				_frmMainFormIncWeightingModelEdit.ModelCreator.LoadModel(_frmMainFormIncWeightingModelEdit);
			}
			
			return _frmMainFormIncWeightingModelEdit.IncludedController;
		}
		
		// [ ELEMENT START 78602fdf-ee5d-42bf-814c-fd5fb19a4349 ] (after-getcontroller)

		// [ ELEMENT END 78602fdf-ee5d-42bf-814c-fd5fb19a4349 ]
    }

    // [ ELEMENT START 75b9c54d-c914-4c5a-9ff0-4e1ff60073b4 ] (after-class-defined-DefineWeightingModelSupportControllerGenerated)

    // [ ELEMENT END 75b9c54d-c914-4c5a-9ff0-4e1ff60073b4 ]
}
// [ ELEMENT START a0dd3e14-80db-4c7a-969a-706f54baf887 ] (after-namespace-for-generated-controller)

// [ ELEMENT END a0dd3e14-80db-4c7a-969a-706f54baf887 ]
