/*
 * Backs the edit screen for one support data record, which is a typed list such as units of
 * measurement or payment terms, together with its child items. It overrides hooks of a generated
 * base controller. Each handler changes the shared Model, re-initializes the affected view
 * elements, renders them into the writer from CreateHtmlTextWriter and returns EmptyResult. Saving
 * checks the master-language description, stamps the master language code, sends the record and
 * its items to SupportDataServiceClient, merges the reply back into the Model and then queues
 * cache invalidation. Changing the type replaces CurrentData with a model of the matching class
 * and clears the items. Grid rows are ordered by the nested comparer.
 */
#region Imports
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MVCExtensions.Models;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.AreaRenderers.Scrollable;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Web.SessionState;
using System.Web.UI;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Caching;
using Fenlalio.CommonLibrary.MVCExtensions.Models.Common;
using Fenlalio.CommonLibrary.MVCExtensions.ViewElements.And5.Grid.Models;
using Fenlalio.CommonLibrary.MVCExtensions.ViewElements.Common.Grid.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.ReferenceData.MVC.Client.Helpers.ClientSideHandler;
using AlneDex.ReferenceData.MVC.Client.ViewElements.And5.HTMLAgilityPack;
using AlneDex.Mvc.Community.Helpers;
#endregion

namespace AlneDex.Mvc.Community.SupportData.Controllers
{
    /// <summary>
    /// Fields such as _grdElementsGrid, _btnAddElementGen and the row elements belong to the
    /// generated base class. Each handler re-initializes them from the Model before it renders
    /// them, so the rendered markup shows the Model's current state.
    /// </summary>
    public class SupportDataEditController : AlneDex.Mvc.Community.SupportData.Controllers.Generated.SupportDataEditControllerGenerated
    {
        //Virtual Methods

        #region InitializeElementsGridElement

        public override void InitializeElementsGridElement() {
            // The base call runs first because it builds the grid and its RowCreator. Only after
            // that can the sort comparer on the creator be replaced.
            base.InitializeElementsGridElement();
            // The comparer is set only when the creator is the collection value-node type. Any
            // other creator keeps its default row order.
            if (_grdElementsGrid.RowCreator is MVCViewGridCollectionValueNodeRowsCreator<ISupportDataItemModelValueNode, ISupportDataItemModel>) {
                ((MVCViewGridCollectionValueNodeRowsCreator<ISupportDataItemModelValueNode, ISupportDataItemModel>)_grdElementsGrid.RowCreator).SortComparer = new SupportDataItemValueNodeComparer();
            }
        }

        /// <summary>
        /// Only unit-of-measurement items carry a symbol. For a null node, a node without a value,
        /// or any other item type, the column gets StringValueWrapper.Empty and stays blank. This
        /// reads Symbol.Value directly, while the symbol cell initializer below resolves the symbol
        /// through GetValueFromCulture.
        /// </summary>
        protected override StringValueWrapper GetSupportDataSymbol(object p_supportDataItem) {
            ISupportDataItemModelValueNode item = p_supportDataItem as ISupportDataItemModelValueNode;
            if (item != null && item.HasValue && item.Value is UnitOfMeasurementModel) {
                return new StringValueWrapper(((UnitOfMeasurementModel)item.Value).Symbol.Value);
            }
            return StringValueWrapper.Empty;
        }
        /// <summary>
        /// The activation state is shown only for document classification items. Every other item
        /// type, and an empty node, yields StringValueWrapper.Empty.
        /// </summary>
        protected override StringValueWrapper GetSupportActivationState(object p_supportDataItem) {
            ISupportDataItemModelValueNode item = p_supportDataItem as ISupportDataItemModelValueNode;
            if (item != null && item.HasValue && item.Value is DocClassificationModel) {
                var o = item.Value as DocClassificationModel;
                string state = "";

                // Only the Active state maps to the Active sentence. Any other state falls to
                // Inactive. Each TranslatorValueWrapper looks up a published sentence by screen
                // code and uses the English default text as its fallback.
                if (o.ActivationState.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active) {
                    state = new TranslatorValueWrapper() { ScreenCode = "CommonLibrary.Common.BaseState.Active", ScopeCode = SentenceTypeDataContract.PublishedSentence, DefaultValue = new StringValueWrapper("Active") }.Value;
                }
                else {
                    state = new TranslatorValueWrapper() { ScreenCode = "CommonLibrary.Common.BaseState.Inactive", ScopeCode = SentenceTypeDataContract.PublishedSentence, DefaultValue = new StringValueWrapper("Inactive") }.Value;
                }
                return new StringValueWrapper(state);
            }

            return StringValueWrapper.Empty;
        }

        /// <summary>
        /// The generated span is kept, but its text is replaced with the item's description
        /// resolved through GetValueFromCulture. The cell therefore follows the language-aware
        /// description rather than whatever text the base initializer set.
        /// </summary>
        public override MVCViewSpan InitializeDescriptionColumnP2GenDescriptionElement(MVCViewElement descriptionColumnColumn, ISupportDataItemModelValueNode item, int rowIdxElementsGrid) {
            var descriptionColumnP2GenDescriptionElement = base.InitializeDescriptionColumnP2GenDescriptionElement(descriptionColumnColumn, item, rowIdxElementsGrid);
            descriptionColumnP2GenDescriptionElement.Text = new StringValueWrapper(item.Value.Description.GetValueFromCulture(true));
            return descriptionColumnP2GenDescriptionElement;
        }

        /// <summary>
        /// Only unit-of-measurement rows get symbol text here. Rows of every other type keep
        /// whatever text the base initializer gave the span.
        /// </summary>
        public override MVCViewSpan InitializeSymbolColumnP2GenSymbolElement(MVCViewElement symbolColumnColumn, ISupportDataItemModelValueNode item, int rowIdxElementsGrid) {
            var symbolColumnP2GenSybmolElement = base.InitializeSymbolColumnP2GenSymbolElement(symbolColumnColumn, item, rowIdxElementsGrid);
            if (item.Value is UnitOfMeasurementModel) {
                symbolColumnP2GenSybmolElement.Text = new StringValueWrapper(((UnitOfMeasurementModel)item.Value).Symbol.GetValueFromCulture(true));
            }
            return symbolColumnP2GenSybmolElement;
        }

        /// <summary>
        /// SupportDataItem Confirm - used to confirm SupportDataItem
        /// </summary>
        /// <param name="popupModelKey">The id to use to retrieve Model of the popup</param>
        /// <returns>Empty Http Response</returns>
        [HttpGet]
        public ActionResult OnSupportDataItemConfirm(string popupModelKey) {
            // The popup model is looked up by the key it was stored under. A blank key or an
            // unknown key skips all work, but the method still returns EmptyResult.
            SaveSupportDataItemResponseMessage response = null;
            if (!string.IsNullOrWhiteSpace(popupModelKey)) {
                SupportDataItemEditModel model = GetModelInstance<SupportDataItemEditModel>(popupModelKey);
                if (model != null) {
                    // The master language is stamped before the transform below, so both the
                    // service call and the grid see the item with that default language.
                    model.CurrentDataItemInEdition.Value.DefaultLanguage.Value = Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.MasterLanguageCode;

                    // Only an item whose parent record is already stored is saved at once, one
                    // item at a time. For a new parent, the item lives only in
                    // Model.CurrentDataItems until SaveInternal sends it with the parent.
                    if (!Model.CurrentData.Value.IsNew) {
                        using (SupportDataServiceClient client = new SupportDataServiceClient()) {
                            SaveSupportDataItemRequestMessage request = new SaveSupportDataItemRequestMessage(this.CurrentUserContext) {
                                DataItemToSave = SupportDataModelsAdapter.Transform(model.CurrentDataItemInEdition.Value)
                            };

                            response = client.SaveSupportDataItem(request);

                            if (response.Success) {
                                AddMessageToPanel(MessageType.Success, CommunitySentences.SupportDataMessages.SupportDataItemsUpdateSuccessful.Value);
                                // On success, the saved item returned by the service is merged
                                // back into the edited item, so the grid and any later update work
                                // from the stored state. On failure, the edited item is left as
                                // the user entered it.
                                SupportDataModelsAdapter.Transform(model.CurrentDataItemInEdition.Value, response.SavedDataItem);
                            } else {
                                AddMessageToPanel(MessageType.Error, CommunitySentences.SupportDataMessages.SupportDataItemsUpdateError.Value);
                            }
                        }
                    }

                    // The collection is created on first use so that AddChildNode below always has
                    // a container.
                    if (!Model.CurrentDataItems.HasValue) {
                        Model.CurrentDataItems.Value = new NodeBase<ISupportDataItemModelValueNode>();
                    }
                    if (model.CurrentPerspective == SupportDataItemEditPerspectiveEnum.Create) {
                        // The Create perspective appends a new node at the end. Display order
                        // comes from the grid's sort comparer, not from the insertion order.
                        Model.CurrentDataItems.Value.AddChildNode(new ISupportDataItemModelValueNode(model.CurrentDataItemInEdition.Value));
                    } else if (model.CurrentPerspective == SupportDataItemEditPerspectiveEnum.Update) {
                        // The Update perspective replaces the value of the first node whose item
                        // Id equals the edited item's Id. If no node matches, the collection is
                        // left unchanged.
                        var item = Model.CurrentDataItems.Value.ChildNodes.FirstOrDefault(x => x.HasValue && x.Value.Id.Value == model.CurrentDataItemInEdition.Value.Id.Value);
                        if (item != null) {
                            item.Value = (model.CurrentDataItemInEdition.Value);
                        }
                    }
                    // The selected language is reapplied so that the new or replaced descriptions
                    // are shown in the language currently chosen on the page.
                    Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

                    // InvalidateCaches reads Type.Value.Value, so this path assumes the record
                    // already has a type selected.
                    InvalidateCaches();

                    // The grid is rebuilt from the updated collection before it is rendered.
                    // Without this step, the old rows would be written out.
                    InitializeElementsGridElement();
                    using (var htmlWriter = CreateHtmlTextWriter()) {
                        _grdElementsGrid.Render(htmlWriter);
                    }
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// The View perspective disables the whole model. In the Update perspective, only an Active
        /// record gets its CurrentData node disabled, so a record in any other state stays
        /// editable. The Create perspective changes nothing.
        /// </summary>
        protected override void OnAfterFillModel() {
            base.OnAfterFillModel();
            // The description editor is pointed at the language chosen in the multi-language
            // selector.
            Model.CurrentData.Value.Description.DesiredLanguage = Model.MultiLanguageSelected.Value;

            if (Model.CurrentPerspective == SupportDataEditPerspectiveEnum.View) {
                Model.IsEnabled = false;
            } else if (Model.CurrentPerspective == SupportDataEditPerspectiveEnum.Update) {
                if (Model.CurrentData.Value.ActivationState.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active) {
                    Model.CurrentData.IsEnabled = false;
                }

            }
        }

        /// <summary>
        /// Both owner codes and the owner name are cleared because which owner applies depends on
        /// the access type. The save validation requires a company for Private and a portal for
        /// Public. Both rows are then rebuilt and written out.
        /// </summary>
        protected override ActionResult SupportDataAccessTypeChangedInternal() {
            Model.CurrentData.Value.AccessType.Value = SupportDataAccessTypeChangedValue;
            Model.CurrentData.Value.OwnerPortalCode.Value = null;
            Model.CurrentData.Value.OwnerCompanyCode.Value = null;

            Model.OwnerCompanyName.Value = null;

            InitializeRowPortalElement();
            InitializeRowCompanyElement();

            using (var htmlWriter = CreateHtmlTextWriter()) {
                WriteRow(htmlWriter, _trRowPortal);
                WriteRow(htmlWriter, _trRowCompany);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// old keeps a reference to the record before it is replaced, so its descriptions, access
        /// type and owners can be copied onto the new typed model.
        /// </summary>
        protected override ActionResult SupportDataTypeChangedInternal() {
            var old = Model.CurrentData.Value;

            // Sets the new selected value description in all languages
            Model.CurrentData.Value.Description.SetValueFromCulture(Model.MultiLanguageSelected.Value, SupportDataTypeChangedDescription);
            
            #region Clears DataItems

            // Items of the previous type cannot belong to the new type, so they are all dropped.
            // The user must add them again.
            if (Model.CurrentDataItems.HasValue) {
                Model.CurrentDataItems.Value.ClearChildNodes();
            }

            #endregion

            #region Clones the CurrentData base and creates new with correct type

            // With no type chosen, the existing object is kept and only its Type is cleared.
            if (SupportDataTypeChangedValue.HasValue) {
                // A type with no case here keeps the existing object. The copy below then writes
                // that object's own values back onto it, and only Type changes.
                switch (SupportDataTypeChangedValue.Value) {
                    case SupportDataTypeDataContract.UnitOfMeasurement:
                        Model.CurrentData.Value = new UnitOfMeasurementPackModel();
                        break;
                    case SupportDataTypeDataContract.DeliveryConditions:
                        Model.CurrentData.Value = new DeliveryConditionsModel();
                        break;
                    case SupportDataTypeDataContract.PaymentMode:
                        Model.CurrentData.Value = new PaymentModesModel();
                        break;
                    case SupportDataTypeDataContract.PaymentTerms:
                        Model.CurrentData.Value = new PaymentTermsModel();
                        break;
                    case SupportDataTypeDataContract.LegalFramework:
                        Model.CurrentData.Value = new LegalFrameworkListModel();
                        break;
                    case SupportDataTypeDataContract.SectionOfLegalFramework:
                        Model.CurrentData.Value = new SpecificLegalFrameworkListModel();
                        break;
                    case SupportDataTypeDataContract.TypeOfContract:
                        Model.CurrentData.Value = new TypeOfContractListModel();
                        break;
                    case SupportDataTypeDataContract.CompanyBranch:
                        Model.CurrentData.Value = new CompanyBranchListModel();
                        break;
                    case SupportDataTypeDataContract.CompanySector:
                        Model.CurrentData.Value = new CompanySectorListModel();
                        break;
                    case SupportDataTypeDataContract.CompanyTaxSystem:
                        Model.CurrentData.Value = new CompanyTaxSystemListModel();
                        break;
                    case SupportDataTypeDataContract.ScopeOfInfluence:
                        Model.CurrentData.Value = new ScopeOfInfluenceListModel();
                        break;
                    case SupportDataTypeDataContract.CommercialAgreement:
                        Model.CurrentData.Value = new CommercialAgreementListModel();
                        break;
                    case SupportDataTypeDataContract.SubProcedureType:
                        Model.CurrentData.Value = new SubProcedureTypeListModel();
                        break;
                    case SupportDataTypeDataContract.JustificationTypeOfContract:
                        Model.CurrentData.Value = new JustificationTypeOfContractListModel();
                        break;
                        
                    case SupportDataTypeDataContract.DocClassification:
                        Model.CurrentData.Value = new DocClassificationListModel();
                        break;
                    case SupportDataTypeDataContract.FiduciaryEntity:
                        Model.CurrentData.Value = new FiduciaryEntityListModel();
                        break;
                    case SupportDataTypeDataContract.ClarificationQuestionType:
                        Model.CurrentData.Value = new ClarificationQuestionTypeListModel();
                        break;
                    case SupportDataTypeDataContract.TypeOfDocuments:
                        Model.CurrentData.Value = new TypeOfDocumentsListModel();
                        break;
                    case SupportDataTypeDataContract.FrameworkAgreementPoints:
                        Model.CurrentData.Value = new FrameworkAgreementPointListModel();
                        break;
                    case SupportDataTypeDataContract.FrameworkAgreementPillars:
                        Model.CurrentData.Value = new FrameworkAgreementPillarListModel();
                        break;
                }

                // Copy (Old->CurrentValue) Descriptions in all languages
                foreach (LocalizedStringValueNode item in old.Description.GetAllValues()) {
                    Model.CurrentData.Value.Description.SetValueFromCulture(item.Language, item.Value);
                }

                // The typed model classes are created with defaults. Type, the desired language,
                // access type and owners are restored by hand so the user's choices survive the
                // swap.
                Model.CurrentData.Value.Type.Value = SupportDataTypeChangedValue.Value;
                Model.CurrentData.Value.Description.DesiredLanguage = Model.MultiLanguageSelected.Value;
                Model.CurrentData.Value.AccessType.Value = old.AccessType.Value;
                Model.CurrentData.Value.OwnerCompanyCode.Value = old.OwnerCompanyCode.Value;
                Model.CurrentData.Value.OwnerPortalCode.Value = old.OwnerPortalCode.Value;
            } else {
                Model.CurrentData.Value.Type.Value = null;
            }
            #endregion

            // The header, the grid and the add button all depend on the type, so all three are
            // rebuilt and written out together.
            InitializeDetailsP2GenHeaderTableElement();
            InitializeElementsGridElement();
            InitializeAddElementGenElement();

            using (var htmlWriter = CreateHtmlTextWriter()) {
                _btnAddElementGen.Render(htmlWriter);
                _grdElementsGrid.Render(htmlWriter);
                _fdsDetailsP2GenTblHeaderTable.Render(htmlWriter);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Will iterate the Model.DataItems and for each item update its type and its languages to the current type
        /// </summary>
        private void TransformDataItemsToTargetSupportDataType() {
            // Each item is rebuilt as the item class that matches the current record type. Only
            // the default language and the descriptions are carried over, and the node is kept in
            // place with a new value.
            if (Model.CurrentDataItems.HasValue && Model.CurrentDataItems.Value.ChildNodesCount > 0) {
                foreach (ISupportDataItemModelValueNode item in Model.CurrentDataItems.Value) {
                    item.Value = Transform(item.Value);
                }
            }
        }

        /// <summary>
        /// The record's type selects the item model class. The new item is linked to the record
        /// through that class's own parent Id property. Type.Value.Value requires a type to be set,
        /// and only the types listed below have a case.
        /// </summary>
        private ISupportDataItemModel Transform(ISupportDataItemModel p_supportDataItemModel) {
            ISupportDataItemModel result = null;
            switch (Model.CurrentData.Value.Type.Value.Value) {
                case SupportDataTypeDataContract.UnitOfMeasurement:
                    result = new UnitOfMeasurementModel();
                    ((UnitOfMeasurementModel)result).UnitOfMeasurementPackUnitsOfMeasurementId.Value = Model.CurrentData.Value.Id.Value;
                    break;
                case SupportDataTypeDataContract.DeliveryConditions:
                    result = new DeliveryConditionItemModel();
                    ((DeliveryConditionItemModel)result).DeliveryConditionsOptionsId.Value = Model.CurrentData.Value.Id.Value;
                    break;
                case SupportDataTypeDataContract.PaymentMode:
                    result = new PaymentModeOptionModel();
                    ((PaymentModeOptionModel)result).PaymentModesOptionsId.Value = Model.CurrentData.Value.Id.Value;
                    break;
                case SupportDataTypeDataContract.PaymentTerms:
                    result = new PaymentTermOptionModel();
                    ((PaymentTermOptionModel)result).PaymentTermsOptionsId.Value = Model.CurrentData.Value.Id.Value;
                    break;
                case SupportDataTypeDataContract.LegalFramework:
                    result = new LegalFrameworkItemModel();
                    ((LegalFrameworkItemModel)result).LegalFrameworksId.Value = Model.CurrentData.Value.Id.Value;
                    break;
                case SupportDataTypeDataContract.SectionOfLegalFramework:
                    result = new SpecificLegalFrameworkItemModel();
                    ((SpecificLegalFrameworkItemModel)result).SpecificLegalFrameworksId.Value = Model.CurrentData.Value.Id.Value;
                    break;
                case SupportDataTypeDataContract.TypeOfContract:
                    result = new TypeOfContractItemModel();
                    ((TypeOfContractItemModel)result).TypeOfContractsId.Value = Model.CurrentData.Value.Id.Value;
                    break;
                // The company-related item types link to the record through a generic ParentId.
                // The other types use a property named after their list.
                case SupportDataTypeDataContract.CompanyBranch:
                    result = new CompanyBranchItemModel();
                    ((CompanyBranchItemModel)result).ParentId.Value = Model.CurrentData.Value.Id.Value;
                    break;
                case SupportDataTypeDataContract.CompanySector:
                    result = new CompanySectorItemModel();
                    ((CompanySectorItemModel)result).ParentId.Value = Model.CurrentData.Value.Id.Value;
                    break;
                case SupportDataTypeDataContract.CompanyTaxSystem:
                    result = new CompanyTaxSystemItemModel();
                    ((CompanyTaxSystemItemModel)result).ParentId.Value = Model.CurrentData.Value.Id.Value;
                    break;
                case SupportDataTypeDataContract.ScopeOfInfluence:
                    result = new ScopeOfInfluenceItemModel();
                    ((ScopeOfInfluenceItemModel)result).ParentId.Value = Model.CurrentData.Value.Id.Value;
                    break;
                case SupportDataTypeDataContract.CommercialAgreement:
                    result = new CommercialAgreementItemModel();
                    ((CommercialAgreementItemModel)result).ParentId.Value = Model.CurrentData.Value.Id.Value;
                    break;
                case SupportDataTypeDataContract.SubProcedureType:
                    result = new SubProcedureTypeItemModel();
                    ((SubProcedureTypeItemModel)result).SubProcedureTypesId.Value = Model.CurrentData.Value.Id.Value;
                    break;
                case SupportDataTypeDataContract.JustificationTypeOfContract:
                    result = new JustificationTypeOfContractItemModel();
                    ((JustificationTypeOfContractItemModel)result).JustificationTypeOfContractsId.Value = Model.CurrentData.Value.Id.Value;
                    break;
                case SupportDataTypeDataContract.DocClassification:
                    result = new DocClassificationModel();
                    ((DocClassificationModel)result).DocClassificationsId.Value = Model.CurrentData.Value.Id.Value;
                    break;
                case SupportDataTypeDataContract.FiduciaryEntity:
                    result = new FiduciaryEntityModel();
                    ((FiduciaryEntityModel)result).FiduciaryEntitiesId.Value = Model.CurrentData.Value.Id.Value;
                    break;
                case SupportDataTypeDataContract.ClarificationQuestionType:
                    result = new ClarificationQuestionTypeModel();
                    ((ClarificationQuestionTypeModel)result).ClarificationQuestionTypesId.Value = Model.CurrentData.Value.Id.Value;
                    break;
                case SupportDataTypeDataContract.TypeOfDocuments:
                    result = new TypeOfDocumentItemModel();
                    ((TypeOfDocumentItemModel)result).TypeOfDocumentsId.Value = Model.CurrentData.Value.Id.Value;
                    break;
                case SupportDataTypeDataContract.FrameworkAgreementPoints:
                    result = new FrameworkAgreementPointItemModel();
                    ((FrameworkAgreementPointItemModel)result).FrameworkAgreementPointsId.Value = Model.CurrentData.Value.Id.Value;
                    break;
                case SupportDataTypeDataContract.FrameworkAgreementPillars:
                    result = new FrameworkAgreementPillarItemModel();
                    ((FrameworkAgreementPillarItemModel)result).FrameworkAgreementPillarsId.Value = Model.CurrentData.Value.Id.Value;
                    break;
            }
            // Only the default language and the descriptions in every stored language are carried
            // over. Other fields of the source item are not copied.
            result.DefaultLanguage.Value = p_supportDataItemModel.DefaultLanguage.Value;
            result.Description.DesiredLanguage = Model.MultiLanguageSelected.Value;
            foreach (LocalizedStringValueNode item in p_supportDataItemModel.Description.GetAllValues()) {
                result.Description.SetValueFromCulture(item.Language, item.Value);
            }
            return result;
        }

        #endregion

        /// <summary>
        /// Validates elements to save. This method is called generated when some save is done.
        /// </summary>
        protected override void AddValidationNodesForSave() {
            // The base validation nodes are kept. Owner fields are added according to the access
            // type: Private validates the owner company code and name, and Public validates the
            // owner portal code. An unset access type adds neither.
            base.AddValidationNodesForSave();
            if (Model.CurrentData.Value.AccessType.Value.HasValue) {
                switch (Model.CurrentData.Value.AccessType.Value.Value) {
                    case SupportDataAccessTypeDataContract.Private:
                        NodeValidationContext.Current.AddNode(Model.CurrentData.Value.OwnerCompanyCode);
                        NodeValidationContext.Current.AddNode(Model.OwnerCompanyName);
                        break;
                    case SupportDataAccessTypeDataContract.Public:
                        NodeValidationContext.Current.AddNode(Model.CurrentData.Value.OwnerPortalCode);
                        break;
                }
            }
        }

        protected override ActionResult SaveInternal(FormCollection frmData) {
            SaveSupportDataResponseMessage response = null;

            // isNew is captured before the save, because the merged reply below turns the record
            // into a stored one.
            var isNew = Model.CurrentData.Value.IsNew;

            // When ValidateData fails, a message is attached to the description and nothing is
            // saved or rendered. Note that the check uses the description already in the model,
            // before the form value below is applied.
            if (ValidateData()) {
                Model.CurrentData.Value.DefaultLanguage.Value = Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.MasterLanguageCode;
                // A non-empty posted VB_txaDescription value overwrites the model description. An
                // empty or missing value leaves the model's description as it was.
                string description = frmData["VB_txaDescription"];
                if (!string.IsNullOrEmpty(description)) {
                    Model.CurrentData.Value.Description.Value = description;
                }

                // Every item is stamped with the master language before it is transformed for the
                // service. The same collection instance is returned.
                Model.CurrentDataItems.Value = UpdateDefaultLanguage(Model.CurrentDataItems.Value);

                using (SupportDataServiceClient client = new SupportDataServiceClient()) {
                    SaveSupportDataRequestMessage request = new SaveSupportDataRequestMessage(this.CurrentUserContext) {
                        DataToSave = SupportDataModelsAdapter.Transform(Model.CurrentData.Value),
                        DataItemsToSave = SupportDataModelsAdapter.Transform(Model.CurrentDataItems.Value)
                    };

                    response = client.SaveSupportData(request);
                }

                if (response.Success) {
                    // The saved record is merged into the current model. The item collection is
                    // rebuilt entirely from the saved items the service returned.
                    Model.CurrentData.Value = SupportDataModelsAdapter.Transform(Model.CurrentData.Value, response.SavedData);
                    Model.CurrentDataItems.Value = SupportDataModelsAdapter.Transform(null, response.SavedItems);
                    // Only the Create and Update perspectives get a success message.
                    if (Model.CurrentPerspective.Equals(SupportDataEditPerspectiveEnum.Create)) {
                        AddMessageToPanel(MessageType.Success, CommunitySentences.SupportDataMessages.SupportDataCreateSuccessful.Value);
                    } else if (Model.CurrentPerspective.Equals(SupportDataEditPerspectiveEnum.Update)) {
                        AddMessageToPanel(MessageType.Success, CommunitySentences.SupportDataMessages.SupportDataUpdateSuccessful.Value);
                    }
                } else {
                    // When the save fails, isNew is forced to false. The screen then does not
                    // switch to Update or render the new-record elements, and it stays as it was.
                    isNew = false;
                    AddMessageToPanel(MessageType.Error, CommunitySentences.SupportDataMessages.SupportDataItemsUpdateError.Value);
                }

                // The culture is refreshed and the caches are invalidated after every validated
                // attempt, whether the save succeeded or failed.
                Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
                
                InvalidateCaches();

                // After the first successful save, the screen switches to Update, and the
                // identifier row, the type selector, the description and both toolbars are rebuilt
                // to reflect the stored record.
                if (isNew) {
                    Model.CurrentPerspective = SupportDataEditPerspectiveEnum.Update;
                    InitializeRowUniqueIdentifierElement();
                    InitializeSupportDataTypeElement();
                    InitializeDescriptionElement();
                    InitializeMainFormContainerRow1Cell1ToolBarElement();
                    InitializeMainFormContainerRow3Cell1ToolBarPlaceholderElement();
                }

                InitializeElementsGridElement();

                // For a new record, the type selector, the toolbars and the identifier row are
                // written before the grid. For an existing record, only the grid is written.
                using (var htmlWriter = CreateHtmlTextWriter()) {
                    if (isNew) {
                        _selSupportDataType.Render(htmlWriter);

                        _frmMainFormTblContainerTrRow1TdCell1TbToolBar.Render(htmlWriter);
                        _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder.Render(htmlWriter);

                        WriteRow(htmlWriter, _trRowUniqueIdentifier);
                    }

                    _grdElementsGrid.Render(htmlWriter);
                }
            }

            return new EmptyResult();
        }

        public override void InitializeSupportDataTypeElement() {
            // This applies only when the PortalCode app setting equals that literal exactly. In
            // that case, the types for which isGenericSupportData returns false are removed before
            // the base builds the selector.
            if (WebConfigurationManager.AppSettings["PortalCode"] != null
                && WebConfigurationManager.AppSettings["PortalCode"] == "Colombia") {
                List<SupportDataTypeValueNode> ListSupportDataType = Model.SupportDataTypes.Value.Where(o => isGenericSupportData(o.Value.Value)).ToList();

                // If filtering leaves no types, the original list is kept rather than showing an
                // empty selector.
                if (ListSupportDataType != null && ListSupportDataType.Count > 0) {
                    Model.SupportDataTypes.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupportDataTypeValueNode>();
                    Model.SupportDataTypes.Value.AddChildNodes((IEnumerable<SupportDataTypeValueNode>)ListSupportDataType);
                }
            }
            base.InitializeSupportDataTypeElement();
        }
        /// <summary>
        /// Returns false for five types: Company, Country, DocumentTemplate, DocumentSection and
        /// DocType. Every other type returns true.
        /// </summary>
        private bool isGenericSupportData(SupportDataTypeDataContract value) {
            switch (value) {
                case SupportDataTypeDataContract.Company:
                case SupportDataTypeDataContract.Country:
                case SupportDataTypeDataContract.DocumentTemplate:
                case SupportDataTypeDataContract.DocumentSection:
                case SupportDataTypeDataContract.DocType:
                    return false;
                default:
                    return true;
            }
        }
        //End Virtual Methods

        #region Save

        private bool ValidateData() {
            // A missing CurrentData passes, because there is nothing to check. Only the
            // description in the master language is required. Other languages may be empty.
            bool isValidated = true;
            if (Model.CurrentData != null
                && Model.CurrentData.HasValue
                && Model.CurrentData.Value != null) {
                string defaultLanguage = Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.MasterLanguageCode;

                // The check looks for the first non-empty value whose language code equals the
                // master language. For example, if the master language is B and only language A is
                // filled, the result is empty and validation fails.
                var description = (from x in Model.CurrentData.Value.Description.GetAllValues() where (x.Language == defaultLanguage) && !string.IsNullOrEmpty(x.Value) select x.Value).FirstOrDefault();
                if (string.IsNullOrEmpty(description)) {
                    isValidated = false;
                    ValidationHelper.AddValidationErrorMessage(Model.CurrentData.Value.Description, ValidationMessagesTypeEnum.Error, CommunitySentences.SupportDataMessages.SupportDataItemDescriptionDefaultlanguage.DefaultValue.Value, CommunitySentences.SupportDataMessages.SupportDataItemDescriptionDefaultlanguage.Value);
                }
            }
            return isValidated;
        }

        private void InvalidateCaches() {
            // The key is computed on the request thread, from the type and the unique identifier.
            // The queued delegate therefore does not read the Model later. This requires the
            // record's type to be set.
            var instanceKey = SupportDataItemCacheManager.GetKey(Model.CurrentData.Value.Type.Value.Value, Model.CurrentData.Value.UniqueIdentifier.Value);
            
            // Invalidation is queued to the thread pool, so the handler returns without waiting
            // for it. Two cache managers, named by assembly-qualified type strings, are
            // invalidated with the same instance key.
            ThreadPool.QueueUserWorkItem(delegate {
                CacheInvalidationManager.InvalidateAllCacheInstances("AlneDex.Services.Community.Contracts.Caching.SupportDataItemElementCacheManager, AlneDex.Services.Community.Contracts", instanceKey);
                CacheInvalidationManager.InvalidateAllCacheInstances("AlneDex.Services.Community.Contracts.Caching.SupportDataItemCacheManager, AlneDex.Services.Community.Contracts", instanceKey);
            });
        }

        /// <summary>
        /// A null or empty collection is returned unchanged. Null items, items without a value and
        /// items without a default language node are skipped. The same node instance is updated in
        /// place and returned.
        /// </summary>
        private NodeBase<ISupportDataItemModelValueNode> UpdateDefaultLanguage(NodeBase<ISupportDataItemModelValueNode> nodeBase) {
            if (nodeBase != null && nodeBase.ChildNodesCount > 0) {
                foreach (ISupportDataItemModelValueNode item in nodeBase) {
                    if (item != null && item.Value != null && item.Value.DefaultLanguage != null) {
                        item.Value.DefaultLanguage.Value = Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.MasterLanguageCode;
                    }
                }
            }
            return nodeBase;
        }

        #endregion

        #region AutoComplete

        /// <summary>
        /// Virtual method used to do field changed specific implementation
        /// </summary>
        /// <returns></returns>
        protected override ActionResult MultiLanguageChangeInternal(FormCollection frmData) {
            // The culture is switched first, so the description and the grid render in the newly
            // selected language.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

            // This guard keeps InvalidateCaches from reading an unset type while the record has no
            // type yet.
            if (Model.CurrentData.Value.Type.Value.HasValue) {
                InvalidateCaches();
            }

            InitializeDescriptionElement();

            InitializeElementsGridElement();
            InitializeAddElementGenElement();

            using (var htmlWriter = CreateHtmlTextWriter()) {
                _txaDescription.Render(htmlWriter);
                _grdElementsGrid.Render(htmlWriter);
                _btnAddElementGen.Render(htmlWriter);
            }

            return new EmptyResult();
        }

        //------------------------------------------------------------------------------------------------------
        #region Company

        [HttpGet]
        public ActionResult OnCompanySelected(string popupModelKey) {

            // The selection is applied only when the record is Private and a popup key is given.
            // Otherwise nothing changes and EmptyResult is returned.
            CompanySearchViewModel model = null;

            if (Model.CurrentData.Value.AccessType.Value == SupportDataAccessTypeDataContract.Private
                && Model.CurrentData.Value.AccessType.Value.HasValue
                && !string.IsNullOrWhiteSpace(popupModelKey)) {

                model = GetModelInstance<CompanySearchViewModel>(popupModelKey);

                if (model != null) {
                    // The selected company's code and name are copied from the popup model, and
                    // the lookup is re-rendered to show them.
                    Model.CurrentData.Value.OwnerCompanyCode.Value = model.SelectedItem.Value;
                    Model.OwnerCompanyName.Value = model.SelectedItemName.Value;
                    InitializeCompanyElement();

                    using (var elementHtmlWriter = CreateHtmlTextWriter()) {
                        _lkpCompany.Render(elementHtmlWriter);
                    }
                }
            }

            return new EmptyResult();
        }



        /// <summary>
        /// The typed text is wrapped in percent signs so that the name matches anywhere in the
        /// company name. For example, acme becomes %acme%.
        /// </summary>
        protected override ActionResult OnCompanyAutoCompleteInternal() {
            CompanySearchQueryResponseMessage responseMessage = null;
            using (CompaniesServiceClient c = new CompaniesServiceClient()) {
                responseMessage = c.CompanySearchQuery(
                    new CompanySearchQueryRequestMessage(CurrentUserContext) {
                        QueryParameters = new CompanySearchQueryQueryParametersDataContract {
                            Name = "%" + OnCompanyAutoCompleteinputText + "%"
                        }
                    }
                );
            }

            // A null reply leaves the suggestion list null. Only the autocomplete part of the
            // lookup is re-rendered, not the whole control.
            Model.AutoCompleteCompanies.Value = responseMessage != null ?
                CompaniesModelsAdapter.Transform(null, responseMessage.QueryResult) : null;

            InitializeCompanyElement();

            using (var elementHtmlWriter = CreateHtmlTextWriter()) {
                _lkpCompany.AutoComplete.Render(elementHtmlWriter);
            }

            return new EmptyResult();
        }
        #endregion

        #endregion


        public override void InitializeMainFormContainerRow1Cell1ToolBarBackElement() {
            base.InitializeMainFormContainerRow1Cell1ToolBarBackElement();
            // After the base setup, the back button's CSS class is replaced with LinkBack.
            _frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnBack.CssClass = "LinkBack";
        }
        /// <summary>
        /// For a type-of-contract item, this returns True when ParentTypeId has no value and False
        /// when it has one, using bool.ToString. For every other item type, the wrapper's Value is
        /// never set.
        /// </summary>
        protected override StringValueWrapper IsParentType(object arg0) {
            StringValueWrapper value = new StringValueWrapper();

            if (((ISupportDataItemModelValueNode)arg0).Value is TypeOfContractItemModel) {
                value.Value = (!((TypeOfContractItemModel)((ISupportDataItemModelValueNode)arg0).Value).ParentTypeId.Value.HasValue).ToString();
            } 

            return value;
        }

        protected override ActionResult DownloadFileInternal() {
            // The browser is redirected to the archive retrieval URL only when the document is
            // reported available. Otherwise, CheckAvailability has already posted the helper's
            // message. EmptyResult is returned in both cases.
            if (CheckAvailability((long)DownloadFileItemId.Value)) {
                using (HtmlTextWriter htmlWriter = this.CreateHtmlTextWriter()) {
                    this.WriteRedirectToUrl(htmlWriter, Fenlalio.CommonLibrary.MvcLib.Helpers.ArchiveHelper.GetRetrieveFileURL(DownloadFileItemId.Value), true, false, false);
                }
            }
            return new EmptyResult();
        }

        private bool CheckAvailability(long docId) {
            // The single id is wrapped in a one-element list so the list-based check can be
            // reused.
            CustomListDataContract<long> list = new CustomListDataContract<long>();
            list.Add(docId);

            return this.CheckAvailability(list);
        }

        private bool CheckAvailability(CustomListDataContract<long> list) {
            bool result = false;

            MessageType messageType = MessageType.Success;
            string message = null;

            // DocHelper supplies the message type and the text. They are shown only when the
            // documents are not available, and the success defaults are never displayed.
            if (DocHelper.DocumentsAvailableWithMessage(list, out messageType, out message)) {
                result = true;
            } else {
                AddMessageToPanel(messageType, message);
            }

            return result;
        }
        #region SupportDataItemComparer

        /// <summary>
        /// Sorts grid rows. Nodes without a value come first, then enabled items before disabled
        /// ones. Within the same state, pairs of units of measurement are ordered by symbol and
        /// then by description, and all other pairs by description.
        /// </summary>
        private class SupportDataItemValueNodeComparer : System.Collections.Generic.IComparer<ISupportDataItemModelValueNode> {

            public int Compare(ISupportDataItemModelValueNode p_node1, ISupportDataItemModelValueNode p_node2) {
                // The same node, or the same item instance, counts as equal and returns 0.
                if (p_node1 == p_node2 || p_node1.Value == p_node2.Value) {
                    return 0;
                }
                // A node with a value sorts after one without, so empty nodes lead the list.
                if (p_node1.HasValue && !p_node2.HasValue) {
                    return 1;
                }
                if (!p_node1.HasValue && p_node2.HasValue) {
                    return -1;
                }
                // The non-short-circuit & evaluates both type checks. Symbol ordering applies only
                // when both items are units of measurement.
                if (p_node1.Value.Disabled.Value == p_node2.Value.Disabled.Value) {
                    if (p_node1.Value is UnitOfMeasurementModel & p_node2.Value is UnitOfMeasurementModel) {
                        return CompareSymbol((UnitOfMeasurementModel)p_node1.Value, (UnitOfMeasurementModel)p_node2.Value);
                    } else {
                        return CompareDescription(p_node1.Value, p_node2.Value);
                    }
                } else {
                    // Disabled items sort after enabled ones, whatever their text. For example, an
                    // enabled Meter comes before a disabled Area.
                    if (((ISupportDataItemModelValueNode)p_node1).Value.Disabled.Value.Value) {
                        return 1;
                    } else {
                        return -1;
                    }
                }
            }

            /// <summary>
            /// When the first item has a description, the two descriptions resolved for the culture
            /// are compared with string.CompareTo. When only the second item has one, the result is
            /// -1, so items without a description come first. When neither has one, the result is
            /// 0.
            /// </summary>
            private int CompareDescription(ISupportDataItemModel p_supportDataItem1, ISupportDataItemModel p_supportDataItem2) {
                if(p_supportDataItem1.Description.HasValue) {
                    return p_supportDataItem1.Description.GetValueFromCulture(true).CompareTo(p_supportDataItem2.Description.GetValueFromCulture(true));
                }
                if(!p_supportDataItem2.Description.HasValue) {
                    return 0;
                }
                return -1;
            }
            /// <summary>
            /// Equal symbols fall back to the descriptions. For example, m and m are ordered by
            /// description, while kg sorts before m. An item without a symbol sorts before one that
            /// has a symbol, and two items without symbols are equal.
            /// </summary>
            private int CompareSymbol(UnitOfMeasurementModel p_umNode1, UnitOfMeasurementModel p_umNode2) {
                if (p_umNode1.Symbol.HasValue) {
                    if (p_umNode1.Symbol.GetValueFromCulture(true) == p_umNode2.Symbol.GetValueFromCulture(true)) {
                        return CompareDescription(p_umNode1, p_umNode2);
                    }

                    return p_umNode1.Symbol.GetValueFromCulture(true).CompareTo(p_umNode2.Symbol.GetValueFromCulture(true));
                } else {
                    if (!p_umNode2.Symbol.HasValue) {
                        return 0;
                    } else {
                        return -1;
                    }
                }
            }
        }



        #endregion

    }
}
