/*
 * Drives a modal dialog that edits one item belonging to a parent support-data record, where the
 * item's model class depends on the parent's support data type. The parent edit model is found
 * through the "pmkey" request value, and its type is sent with the init request. After the model
 * is filled, the item is either picked from the parent's item list by Id (update) or created empty
 * and linked to the parent's Id (create). Element initializers bind type-specific view controls to
 * nodes of that item. On confirm, the item must have a description in the master language, and a
 * unit of measurement must not reuse a symbol the service already holds; only then does the modal
 * close and call back its opener.
 */
namespace AlneDex.Mvc.Community.SupportData.Controllers 
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.BOE.Helpers; using Fenlalio.CommonLibrary.Common.Environment; using Fenlalio.CommonLibrary.SOA; using Fenlalio.CommonLibrary.SOA.Auth.Extensions; using Fenlalio.CommonLibrary.SOA.Proxy; using Fenlalio.CommonLibrary.SOA.Wcf; using Fenlalio.CommonLibrary.Configuration.ConfigurationManagers; using Fenlalio.CommonLibrary.Configuration.ConfigurationManagers.ConfigurationElements; using Fenlalio.CommonLibrary.Helpers; using Fenlalio.CommonLibrary.Messages; using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions.Generators;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.CustomNodes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Routing.Messages;
    using Fenlalio.CommonLibrary.SOA;    using Fenlalio.Translator.Services.Contracts.Core;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;    using AlneDex.Services.Community.Contracts.SupportData;
    using AlneDex.Mvc.Community.Helpers;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.Mvc.Community.SupportData.Controllers.Generated;
    using AlneDex.Mvc.Community.SupportData.Models;
    using AlneDex.Mvc.Community.SupportData.ViewRoutes.Generated;    using AlneDex.Mvc.Community.Models.GenericCommon; using Fenlalio.CommonLibrary.Entities; using Fenlalio.CommonLibrary.Collections; using Fenlalio.CommonLibrary.Serialization;
    /// <summary>
    /// Overrides hooks of the generated controller for request filling, model filling,
    /// confirmation, validation, language switching and element setup. Each type-specific step
    /// switches on Model.SupportDataType and casts CurrentDataItemInEdition.Value to the class the
    /// create branch builds for that type, so the type and the instance must agree or the cast
    /// throws.
    /// </summary>
    public class SupportDataItemEditController : SupportDataItemEditControllerGenerated
    {
        /// <summary>
        /// Copies the parent record's support data type into the init request after the base has
        /// filled it. When no parent model is found, the null-conditional operator sets the
        /// request's type to null instead of throwing.
        /// </summary>
        protected override void FillInitModelRequestMessage(InitSupportDataItemEditModelRequestMessage req)
        {                                
            base.FillInitModelRequestMessage(req); 
            
            // The parent model is looked up again on every call from the "pmkey" request value;
            // nothing is cached between calls.
            SupportDataEditModel parentModel = GetParentModel();
            
            req.SupportDataType = parentModel?.CurrentData.Value.Type.Value;        
        }
    
        /// <summary>
        /// Runs after the base has filled the model, so CurrentPerspective,
        /// CurrentDataItemInEditionId and SupportDataType are already set when the item is chosen
        /// or created. Without a parent model the item is neither looked up nor created, but the
        /// language settings below are still applied.
        /// </summary>
        protected override void OnAfterFillModel()
        {   
            #region Initialize variables
            SupportDataEditModel parentModel = null;
            ISupportDataItemModelValueNode currentSupportDataItemNode = null;
            #endregion
            
            // The base call must run first, because the steps below read values it fills into the
            // model.
            base.OnAfterFillModel();

            #region Get the parent edition model
            // Returns null when the request has no usable "pmkey", which skips the whole
            // item-selection block.
            parentModel = GetParentModel();
            #endregion

            if(parentModel != null)
            {
                #region Looking for the desired support data item by perspective
                //If we are on Update perspective
                if(this.Model.CurrentPerspective == SupportDataItemEditPerspectiveEnum.Update)
                {
                    // Update edits an item the parent already holds in memory, so nothing is
                    // fetched from a service here.
                    NodeBase<ISupportDataItemModelValueNode> supportDataItemNodes = parentModel.CurrentDataItems.Value;

                    // Only nodes that hold a value are compared, so empty slots in the list are
                    // skipped. SingleOrDefault returns null when no Id matches and throws when two
                    // items share the Id. For example, with items whose Ids are 3 and 7 and
                    // CurrentDataItemInEditionId 7, the item with Id 7 is picked.
                    currentSupportDataItemNode = supportDataItemNodes.SingleOrDefault(p_supportDataItemNode => p_supportDataItemNode.HasValue && p_supportDataItemNode.Value.Id.Value == this.Model.CurrentDataItemInEditionId.Value);

                    //Set the current edition element with the primitives data
                    if (currentSupportDataItemNode != null)
                    {
                        // The parent's item object itself is assigned, not a copy made here, so
                        // edits made in the dialog act on that same object. When no item matched,
                        // CurrentDataItemInEdition keeps whatever the base fill left in it.
                        this.Model.CurrentDataItemInEdition.Value = currentSupportDataItemNode.Value;
                    }
                }
                //For perspective create
                else if(this.Model.CurrentPerspective == SupportDataItemEditPerspectiveEnum.Create)
                {
                    // Each case creates an empty model of the item class for that type and stores
                    // the parent record's Id in that class's link field, whose name differs per
                    // class. For example, with SupportDataType PaymentTerm and a parent Id of 12,
                    // a new PaymentTermOptionModel gets PaymentTermsOptionsId 12. A type with no
                    // case leaves CurrentDataItemInEdition unchanged.
                    switch(this.Model.SupportDataType.Value)
                    {
                        //UnitOfMeasurement
                        case SupportDataTypeDataContract.UnitOfMeasurement:
                            // The new model is assigned first and cast back on the next line,
                            // because CurrentDataItemInEdition.Value is typed as the common item
                            // interface.
                            this.Model.CurrentDataItemInEdition.Value = new UnitOfMeasurementModel();
                            ((UnitOfMeasurementModel)this.Model.CurrentDataItemInEdition.Value).UnitOfMeasurementPackUnitsOfMeasurementId.Value = parentModel.CurrentData.Value.Id.Value;
                            break;
                        //DeliveryCondition
                        case SupportDataTypeDataContract.DeliveryConditionTerm:
                            this.Model.CurrentDataItemInEdition.Value = new DeliveryConditionItemModel();
                            ((DeliveryConditionItemModel)this.Model.CurrentDataItemInEdition.Value).DeliveryConditionsOptionsId.Value = parentModel.CurrentData.Value.Id.Value;
                            break;

                        //PaymentModeOption
                        case SupportDataTypeDataContract.PaymentMode:
                            this.Model.CurrentDataItemInEdition.Value = new PaymentModeOptionModel();
                            ((PaymentModeOptionModel)this.Model.CurrentDataItemInEdition.Value).PaymentModesOptionsId.Value = parentModel.CurrentData.Value.Id.Value;
                            break;

                        //PaymentTermOption
                        case SupportDataTypeDataContract.PaymentTerm:
                            this.Model.CurrentDataItemInEdition.Value = new PaymentTermOptionModel();
                            ((PaymentTermOptionModel)this.Model.CurrentDataItemInEdition.Value).PaymentTermsOptionsId.Value = parentModel.CurrentData.Value.Id.Value;
                            break;

                        //LegalFrameworkItem
                        case SupportDataTypeDataContract.LegalFramework:
                            this.Model.CurrentDataItemInEdition.Value = new LegalFrameworkItemModel();
                            ((LegalFrameworkItemModel)this.Model.CurrentDataItemInEdition.Value).LegalFrameworksId.Value = parentModel.CurrentData.Value.Id.Value;
                            break;

                        //SpecificLegalFrameworkItem
                        case SupportDataTypeDataContract.SpecificLegalFramework:
                            this.Model.CurrentDataItemInEdition.Value = new SpecificLegalFrameworkItemModel();
                            ((SpecificLegalFrameworkItemModel)this.Model.CurrentDataItemInEdition.Value).SpecificLegalFrameworksId.Value = parentModel.CurrentData.Value.Id.Value;
                            break;

                        //TypeOfContractItem
                        case SupportDataTypeDataContract.TypeOfContractWithIntupValidation:
                            this.Model.CurrentDataItemInEdition.Value = new TypeOfContractItemModel();
                            ((TypeOfContractItemModel)this.Model.CurrentDataItemInEdition.Value).TypeOfContractsId.Value = parentModel.CurrentData.Value.Id.Value;
                            break;

                        //CompanyBranchItem
                        case SupportDataTypeDataContract.CompanyBranch:
                            // The company branch, sector, tax system, scope of influence and
                            // commercial agreement items all link to their parent through a shared
                            // ParentId field instead of a type-named one.
                            this.Model.CurrentDataItemInEdition.Value = new CompanyBranchItemModel();
                            ((CompanyBranchItemModel)this.Model.CurrentDataItemInEdition.Value).ParentId.Value = parentModel.CurrentData.Value.Id.Value;
                            break;

                        //CompanySectorItem
                        case SupportDataTypeDataContract.CompanySector:
                            this.Model.CurrentDataItemInEdition.Value = new CompanySectorItemModel();
                            ((CompanySectorItemModel)this.Model.CurrentDataItemInEdition.Value).ParentId.Value = parentModel.CurrentData.Value.Id.Value;
                            break;

                        //CompanyTaxSystemItem
                        case SupportDataTypeDataContract.CompanyTaxSystem:
                            this.Model.CurrentDataItemInEdition.Value = new CompanyTaxSystemItemModel();
                            ((CompanyTaxSystemItemModel)this.Model.CurrentDataItemInEdition.Value).ParentId.Value = parentModel.CurrentData.Value.Id.Value;
                            break;

                        //ScopeOfInfluenceItem
                        case SupportDataTypeDataContract.ScopeOfInfluence:
                            this.Model.CurrentDataItemInEdition.Value = new ScopeOfInfluenceItemModel();
                            ((ScopeOfInfluenceItemModel)this.Model.CurrentDataItemInEdition.Value).ParentId.Value = parentModel.CurrentData.Value.Id.Value;
                            break;

                        //CommercialAgreementItem
                        case SupportDataTypeDataContract.CommercialAgreement:
                            this.Model.CurrentDataItemInEdition.Value = new CommercialAgreementItemModel();
                            ((CommercialAgreementItemModel)this.Model.CurrentDataItemInEdition.Value).ParentId.Value = parentModel.CurrentData.Value.Id.Value;
                            break;

                        //SubProcedureTypeItem
                        case SupportDataTypeDataContract.SubProcedureType:
                            this.Model.CurrentDataItemInEdition.Value = new SubProcedureTypeItemModel();
                            ((SubProcedureTypeItemModel)this.Model.CurrentDataItemInEdition.Value).SubProcedureTypesId.Value = parentModel.CurrentData.Value.Id.Value;
                            break;

                        //JustificationTypeOfContractItem
                        case SupportDataTypeDataContract.JustificationTypeOfContract:
                            this.Model.CurrentDataItemInEdition.Value = new JustificationTypeOfContractItemModel();
                            ((JustificationTypeOfContractItemModel)this.Model.CurrentDataItemInEdition.Value).JustificationTypeOfContractsId.Value = parentModel.CurrentData.Value.Id.Value;
                            break;

                        //BaseAnnouncementTypeItem
                        case SupportDataTypeDataContract.BaseAnnouncementTypeWithIntupValidation:
                            this.Model.CurrentDataItemInEdition.Value = new BaseAnnouncementTypeItemModel();
                            ((BaseAnnouncementTypeItemModel)this.Model.CurrentDataItemInEdition.Value).BaseAnnouncementTypesId.Value = parentModel.CurrentData.Value.Id.Value;
                            break;

                        //BaseCompanyTypeItem
                        case SupportDataTypeDataContract.BaseCompanyType:
                            this.Model.CurrentDataItemInEdition.Value = new BaseCompanyTypeItemModel();
                            ((BaseCompanyTypeItemModel)this.Model.CurrentDataItemInEdition.Value).BaseCompanyTypesId.Value = parentModel.CurrentData.Value.Id.Value;
                            break;

                        //BaseContractTypeItem
                        case SupportDataTypeDataContract.BaseContractType:
                            this.Model.CurrentDataItemInEdition.Value = new BaseContractTypeItemModel();
                            ((BaseContractTypeItemModel)this.Model.CurrentDataItemInEdition.Value).BaseContractTypesId.Value = parentModel.CurrentData.Value.Id.Value;
                            break;

                        //BaseLegalFrameworkItem
                        case SupportDataTypeDataContract.BaseLegalFramework:
                            this.Model.CurrentDataItemInEdition.Value = new BaseLegalFrameworkItemModel();
                            ((BaseLegalFrameworkItemModel)this.Model.CurrentDataItemInEdition.Value).BaseLegalFrameworksId.Value = parentModel.CurrentData.Value.Id.Value;
                            break;

                        //BaseProcedureTypeItem
                        case SupportDataTypeDataContract.BaseProcedureType:
                            this.Model.CurrentDataItemInEdition.Value = new BaseProcedureTypeItemModel();
                            ((BaseProcedureTypeItemModel)this.Model.CurrentDataItemInEdition.Value).BaseProcedureTypesId.Value = parentModel.CurrentData.Value.Id.Value;
                            break;

                        //DocClassificationItem
                        case SupportDataTypeDataContract.DocClassification:
                            this.Model.CurrentDataItemInEdition.Value = new DocClassificationModel();
                            ((DocClassificationModel)this.Model.CurrentDataItemInEdition.Value).DocClassificationsId.Value = parentModel.CurrentData.Value.Id.Value;
                            break;

                        //FiduciaryEntityItem
                        case SupportDataTypeDataContract.FiduciaryEntity:
                            // This is the only case that sets a second field: a new fiduciary
                            // entity starts with Disabled set to true.
                            this.Model.CurrentDataItemInEdition.Value = new FiduciaryEntityModel();
                            ((FiduciaryEntityModel)this.Model.CurrentDataItemInEdition.Value).FiduciaryEntitiesId.Value = parentModel.CurrentData.Value.Id.Value;
                            ((FiduciaryEntityModel)this.Model.CurrentDataItemInEdition.Value).Disabled.Value = true;
                            break;
                            
                        //ClarificationQuestionTypeItem
                        case SupportDataTypeDataContract.ClarificationQuestionType:
                            this.Model.CurrentDataItemInEdition.Value = new ClarificationQuestionTypeModel();
                            ((ClarificationQuestionTypeModel)this.Model.CurrentDataItemInEdition.Value).ClarificationQuestionTypesId.Value = parentModel.CurrentData.Value.Id.Value;
                            break;
                            
                        //TypeOfDocumentItem
                        case SupportDataTypeDataContract.TypeOfDocument:
                            this.Model.CurrentDataItemInEdition.Value = new TypeOfDocumentItemModel();
                            ((TypeOfDocumentItemModel)this.Model.CurrentDataItemInEdition.Value).TypeOfDocumentsId.Value = parentModel.CurrentData.Value.Id.Value;
                            break;  

                        //FrameworkAgreementPointItem
                        case SupportDataTypeDataContract.FrameworkAgreementPoint:
                            this.Model.CurrentDataItemInEdition.Value = new FrameworkAgreementPointItemModel();
                            ((FrameworkAgreementPointItemModel)this.Model.CurrentDataItemInEdition.Value).FrameworkAgreementPointsId.Value = parentModel.CurrentData.Value.Id.Value;
                            break;   

                        //FrameworkAgreementPillarItem
                        case SupportDataTypeDataContract.FrameworkAgreementPillar:
                            this.Model.CurrentDataItemInEdition.Value = new FrameworkAgreementPillarItemModel();
                            ((FrameworkAgreementPillarItemModel)this.Model.CurrentDataItemInEdition.Value).FrameworkAgreementPillarsId.Value = parentModel.CurrentData.Value.Id.Value;
                            break;                                                      
                    }
                    
                }
                #endregion
            }

            #region Set multi-language variables
            // A language chosen in the request replaces the stored multi-language choice; when
            // none is chosen, the earlier choice is kept.
            if(this.Model.SelectedLanguage.HasValue)
            {
                this.Model.MultiLanguageSelected.Value = this.Model.SelectedLanguage.Value;
            }

            // Called on every fill, with or without a parent model, so the model's desired culture
            // always follows MultiLanguageSelected.
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);    
            #endregion
        }

        /// <summary>
        /// Returns an EmptyResult, leaving the dialog open, whenever validation fails or the
        /// unit-of-measurement symbol is already taken. Only a valid item leads to
        /// CloseModalAndCallOpenerCallBackAction. The item is not saved here; it is handed back to
        /// the opener through that callback.
        /// </summary>
        protected override ActionResult ConfirmInternal(FormCollection frmData)
        {       
            SupportDataEditModel parentModel = GetParentModel();
            
            // The parent type picked in the view is written into the type-of-contract item before
            // validation. InitializeRowParentTypeElement copies it the other way when the element
            // is set up.
            switch(this.Model.SupportDataType.Value)
            {
                case SupportDataTypeDataContract.TypeOfContractWithIntupValidation:
                    ((TypeOfContractItemModel)this.Model.CurrentDataItemInEdition.Value).ParentTypeId.Value = this.Model.SelectedParentType.Value;
                    break;
            }
         
            //Validates the desired unit of measurement data
            if(ValidateItem())
            {
                //Just for the units of measurement since they have a special validation to check against database
                if(this.Model.SupportDataType.Value == SupportDataTypeDataContract.UnitOfMeasurement)
                {
                    // The client is created inside a using block, so it is disposed on leaving the
                    // block, including the early return below.
                    using(SupportDataServiceClient oClient = new SupportDataServiceClient())
                    {
                        // The request is built with the current user's context, which travels with
                        // the call to the service.
                        HasUnitOfMeasurementBySymbolRequestMessage oRequest = new HasUnitOfMeasurementBySymbolRequestMessage(this.CurrentUserContext);
                        oRequest.Symbol = ((UnitOfMeasurementModel)this.Model.CurrentDataItemInEdition.Value).Symbol.Value;
                        // A new item has no Id, so null is sent. For an existing item its own Id
                        // is sent, so that the service can exclude it when looking for the same
                        // symbol. For example, editing unit 5 without changing its symbol passes
                        // Id 5.
                        oRequest.Id = this.Model.CurrentDataItemInEdition.Value != null && this.Model.CurrentDataItemInEdition.Value.Id != null && this.Model.CurrentDataItemInEdition.Value.Id.HasValue ? this.Model.CurrentDataItemInEdition.Value.Id.Value : default(long?);    

                        HasUnitOfMeasurementBySymbolResponseMessage oResponse = oClient.HasUnitOfMeasurementBySymbol(oRequest);    

                        // A missing response or query result counts as "no duplicate", and the
                        // dialog goes on to close.
                        if(oResponse != null && oResponse.QueryResult != null && oResponse.QueryResult.HasUnitOfMeasurment)
                        {   
                            // Shows the translated sentence when one exists, or its default text
                            // when it does not.
                            this.AddMessageToPanel(MessageType.Error, CommunitySentences.SupportDataMessages.UnitWithSameCodeError.HasValue ? CommunitySentences.SupportDataMessages.UnitWithSameCodeError.Value : CommunitySentences.SupportDataMessages.UnitWithSameCodeError.DefaultValue.Value);  
                            
                            // The error is shown on the panel and the dialog stays open, so the
                            // user can change the symbol and confirm again.
                            return new EmptyResult();       
                        }
                    }                    
                }
            
                #region Calling parent confirm close methods
                // Reached only when the item is valid and, for units of measurement, its symbol
                // was not found by the service.
                return CloseModalAndCallOpenerCallBackAction();                 
                #endregion
            }

            // Failed validation has already attached its message to the description node, so only
            // an empty result is returned.
            return new EmptyResult();
        }

        /// <summary>
        /// Returns false only when an item exists and its description has no non-empty value in the
        /// master language. When there is no item in edition the check is skipped and true is
        /// returned.
        /// </summary>
        private bool ValidateItem()
        {            
            bool flg_IsValid = true;
            
            string defaultLanguageValue = null;
            
            //Validating if all parts have a value for the default language
            if (this.Model.CurrentDataItemInEdition != null && this.Model.CurrentDataItemInEdition.HasValue && this.Model.CurrentDataItemInEdition.Value != null)
            {
                // The master language code comes from CommonCultureHelper rather than from the
                // user's selected language, so a description typed only in another language does
                // not pass.
                string defaultLanguage = CommonCultureHelper.MasterLanguageCode;

                // Takes the first description entry in the master language that is not empty. The
                // casts turn the entry into a plain string, which is null when no entry matched.
                // For example, with entries "en" = "" and "pt" = "Metro" and master language "en",
                // no entry matches, the result is null and the item is invalid.
                defaultLanguageValue = (string)(StringValueNode)this.Model.CurrentDataItemInEdition.Value.Description.GetAllValues().Where(x => x.Language.Equals(defaultLanguage) && !string.IsNullOrEmpty(x.Value)).FirstOrDefault();

                if(string.IsNullOrEmpty(defaultLanguageValue))
                {
                    flg_IsValid = false;
                    
                    // The error is attached to the Description node itself, so the view can show
                    // it next to that field. The default text and the translated text are both
                    // passed.
                    ValidationHelper.AddValidationErrorMessage(this.Model.CurrentDataItemInEdition.Value.Description, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Error, CommunitySentences.SupportDataMessages.SupportDataItemDescriptionDefaultlanguage.DefaultValue.Value, CommunitySentences.SupportDataMessages.SupportDataItemDescriptionDefaultlanguage.Value); 
                }
            }

            return flg_IsValid;
        }

        /// <summary>
        /// Returns null when the request has no "pmkey" value or the value is only whitespace.
        /// Otherwise the key is passed to the base model store, and its result is returned as is.
        /// </summary>
        private SupportDataEditModel GetParentModel()
        {
            string modelKey = null;

            // The Request indexer looks the key up across the request's collections, such as the
            // query string and the posted form.
            if(!string.IsNullOrWhiteSpace(modelKey = this.Request["pmkey"]))
            {                
                return base.GetModelInstance<SupportDataEditModel>(modelKey);
            }
            
            return null;
        }

        /// <summary>
        /// Adds to the current validation context only the nodes that need their own checks for the
        /// item's type. DeliveryConditionTerm and PaymentMode add nothing, and neither does any
        /// type without a case.
        /// </summary>
        protected override void AddValidationNodesForConfirm()
        {
            switch(this.Model.SupportDataType.Value)
            {
                // These two cases fall through to one shared break, so neither registers a node.
                case SupportDataTypeDataContract.DeliveryConditionTerm:
                case SupportDataTypeDataContract.PaymentMode:
                    //Do nothing
                    break;

                case SupportDataTypeDataContract.LegalFramework:
                    NodeValidationContext.Current.AddNode(((LegalFrameworkItemModel)this.Model.CurrentDataItemInEdition.Value).Name);     
                    break;

                case SupportDataTypeDataContract.SpecificLegalFramework:
                    NodeValidationContext.Current.AddNode(((SpecificLegalFrameworkItemModel)this.Model.CurrentDataItemInEdition.Value).Name);     
                    break;

                // The base legal framework item is validated on BaseDescription, while the other
                // two legal framework types are validated on Name.
                case SupportDataTypeDataContract.BaseLegalFramework:
                    NodeValidationContext.Current.AddNode(((BaseLegalFrameworkItemModel)this.Model.CurrentDataItemInEdition.Value).BaseDescription);     
                    break;

                case SupportDataTypeDataContract.UnitOfMeasurement:
                    NodeValidationContext.Current.AddNode(((UnitOfMeasurementModel)this.Model.CurrentDataItemInEdition.Value).Symbol);   
                    break;

                // A payment term needs both of its parts, the unit and the quantity, so both nodes
                // are added.
                case SupportDataTypeDataContract.PaymentTerm:
                    NodeValidationContext.Current.AddNode(((PaymentTermOptionModel)this.Model.CurrentDataItemInEdition.Value).TermUnit);   
                    NodeValidationContext.Current.AddNode(((PaymentTermOptionModel)this.Model.CurrentDataItemInEdition.Value).Quantity);    
                    break;
                                
                case SupportDataTypeDataContract.TypeOfContractWithIntupValidation:
                    //Just for this one because everything else rely or doens't need specific validation rules
                    NodeValidationContext.Current.AddNode(((TypeOfContractItemModel)this.Model.CurrentDataItemInEdition.Value).Description);    
                    break;
            }
        }

        /// <summary>
        /// After the base switches the language, the unit of measurement's symbol control is
        /// rebuilt and rendered again, so that it shows the value for the new culture. Other item
        /// types get only the base result.
        /// </summary>
        protected override ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {
            ActionResult result =  base.MultiLanguageChangeInternal(frmData);

            //If the item edition is the unit of measurement entity
            if(this.Model.CurrentDataItemInEdition.Value is UnitOfMeasurementModel)
            {
                //Re-initializing the symbol element since it is a repeater back-end rule
                InitializeSymbolElement();
                // The writer is created and disposed here; it receives the freshly rendered symbol
                // markup.
                using(HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    this._txtSymbol.Render(writer);
                }
            }

            return result;
        }

        /// <summary>
        /// Binds the shared legal framework name textbox to the Name node of whichever of the two
        /// legal framework item classes is in edition. Every other type keeps only the base setup.
        /// </summary>
        public override void InitializeLegalFrameworkNameElement()
        {
            base.InitializeLegalFrameworkNameElement();

            if(this.Model.SupportDataType.Value == SupportDataTypeDataContract.LegalFramework)
            {
                // The ValueNode lambda reads the current item each time it is called, so it
                // follows the item if CurrentDataItemInEdition is replaced later.
                this._txtLegalFrameworkName.ValueNode = () => ((LegalFrameworkItemModel)this.Model.CurrentDataItemInEdition.Value).Name;
                // The shown value is the Name read for a culture through
                // GetValueFromCulture(true), wrapped as a string value.
                this._txtLegalFrameworkName.Value = new StringValueWrapper(((LegalFrameworkItemModel)this.Model.CurrentDataItemInEdition.Value).Name.GetValueFromCulture(true));
                
                // The identifier ties the model node to the view element name
                // "txtLegalFrameworkName" and a translated label with "Name" as its default, so
                // messages about the node can be matched to the textbox.
                if(this.Model.CurrentDataItemInEdition.HasValue && ((LegalFrameworkItemModel)this.Model.CurrentDataItemInEdition.Value).Name != null)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(((LegalFrameworkItemModel)this.Model.CurrentDataItemInEdition.Value).Name);             
                    nodeIdentifier.Name = "txtLegalFrameworkName";
                    nodeIdentifier.Label = new TranslatorValueWrapper()
                    {
                        ScreenCode = "Community.SupportData.SupportDataItemEdit.Name",
                        ScopeCode = SentenceTypeDataContract.Label,
                        DefaultValue = new StringValueWrapper("Name")
                    };
                    ((LegalFrameworkItemModel)this.Model.CurrentDataItemInEdition.Value).Name.NodeId = nodeIdentifier;                    
                }
            }
            else if(this.Model.SupportDataType.Value == SupportDataTypeDataContract.SpecificLegalFramework)
            {
                // Same binding as the LegalFramework branch, but casting to the specific legal
                // framework item class; both branches use the same element name and label.
                this._txtLegalFrameworkName.ValueNode = () => ((SpecificLegalFrameworkItemModel)this.Model.CurrentDataItemInEdition.Value).Name;
                this._txtLegalFrameworkName.Value = new StringValueWrapper(((SpecificLegalFrameworkItemModel)this.Model.CurrentDataItemInEdition.Value).Name.GetValueFromCulture(true));
                
                if(this.Model.CurrentDataItemInEdition.HasValue && ((SpecificLegalFrameworkItemModel)this.Model.CurrentDataItemInEdition.Value).Name != null)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(((SpecificLegalFrameworkItemModel)this.Model.CurrentDataItemInEdition.Value).Name);             
                    nodeIdentifier.Name = "txtLegalFrameworkName";
                    nodeIdentifier.Label = new TranslatorValueWrapper()
                    {
                        ScreenCode = "Community.SupportData.SupportDataItemEdit.Name",
                        ScopeCode = SentenceTypeDataContract.Label,
                        DefaultValue = new StringValueWrapper("Name")
                    };
                    ((SpecificLegalFrameworkItemModel)this.Model.CurrentDataItemInEdition.Value).Name.NodeId = nodeIdentifier;                    
                }
            }            
        }

        /// <summary>
        /// Binds the base description textbox to BaseDescription, but only when the type is
        /// BaseLegalFramework.
        /// </summary>
        public override void InitializeBaseLegalFrameworkBaseDescriptionElement()
        {
            base.InitializeBaseLegalFrameworkBaseDescriptionElement();

            if(this.Model.SupportDataType.Value == SupportDataTypeDataContract.BaseLegalFramework)
            {
                this._txtBaseLegalFrameworkBaseDescription.ValueNode = () => ((BaseLegalFrameworkItemModel)this.Model.CurrentDataItemInEdition.Value).BaseDescription;
                // BaseDescription is converted straight to a string, with no culture step, unlike
                // the Name and Symbol fields.
                this._txtBaseLegalFrameworkBaseDescription.Value = new StringValueWrapper((string)((BaseLegalFrameworkItemModel)this.Model.CurrentDataItemInEdition.Value).BaseDescription);
                
                // The identifier is attached only when the item exists and has a BaseDescription
                // node.
                if(this.Model.CurrentDataItemInEdition.HasValue && ((BaseLegalFrameworkItemModel)this.Model.CurrentDataItemInEdition.Value).BaseDescription != null)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(((BaseLegalFrameworkItemModel)this.Model.CurrentDataItemInEdition.Value).BaseDescription);             
                    nodeIdentifier.Name = "txtBaseLegalFrameworkBaseDescription";
                    nodeIdentifier.Label = new TranslatorValueWrapper()
                    {
                        ScreenCode = "Community.SupportData.SupportDataItemEdit.BaseDescription",
                        ScopeCode = SentenceTypeDataContract.Label,
                        DefaultValue = new StringValueWrapper("BaseDescription")
                    };
                    ((BaseLegalFrameworkItemModel)this.Model.CurrentDataItemInEdition.Value).BaseDescription.NodeId = nodeIdentifier;                    
                }                
            }            
        }

        /// <summary>
        /// Binds the symbol textbox to the unit of measurement's Symbol node.
        /// MultiLanguageChangeInternal also calls this after every language switch, so the shown
        /// symbol is read again for the new culture.
        /// </summary>
        public override void InitializeSymbolElement()
        {
            base.InitializeSymbolElement();

            if(this.Model.SupportDataType.Value == SupportDataTypeDataContract.UnitOfMeasurement)
            {
                this._txtSymbol.ValueNode = () => ((UnitOfMeasurementModel)this.Model.CurrentDataItemInEdition.Value).Symbol;
                // GetValueFromCulture(true) supplies the text shown in the box, wrapped as a
                // string value.
                this._txtSymbol.Value = new StringValueWrapper(((UnitOfMeasurementModel)this.Model.CurrentDataItemInEdition.Value).Symbol.GetValueFromCulture(true));
                
                if(this.Model.CurrentDataItemInEdition.HasValue && ((UnitOfMeasurementModel)this.Model.CurrentDataItemInEdition.Value).Symbol != null)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(((UnitOfMeasurementModel)this.Model.CurrentDataItemInEdition.Value).Symbol);             
                    nodeIdentifier.Name = "txtSymbol";
                    nodeIdentifier.Label = new TranslatorValueWrapper()
                    {
                        ScreenCode = "Community.SupportData.SupportDataItemEdit.Symbol",
                        ScopeCode = SentenceTypeDataContract.Label,
                        DefaultValue = new StringValueWrapper("Symbol")
                    };
                    ((UnitOfMeasurementModel)this.Model.CurrentDataItemInEdition.Value).Symbol.NodeId = nodeIdentifier;                    
                }                
            }            
        }

        /// <summary>
        /// Binds the number box to the payment term's Quantity node. The node itself is given as
        /// the value, with no wrapper.
        /// </summary>
        public override void InitializeTermQuantityElement()
        {
            base.InitializeTermQuantityElement();

            if(this.Model.SupportDataType.Value == SupportDataTypeDataContract.PaymentTerm)
            {
                this._nbxTermQuantity.ValueNode = () => ((PaymentTermOptionModel)this.Model.CurrentDataItemInEdition.Value).Quantity;
                this._nbxTermQuantity.Value = ((PaymentTermOptionModel)this.Model.CurrentDataItemInEdition.Value).Quantity;
                
                if(this.Model.CurrentDataItemInEdition.HasValue && ((PaymentTermOptionModel)this.Model.CurrentDataItemInEdition.Value).Quantity != null)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(((PaymentTermOptionModel)this.Model.CurrentDataItemInEdition.Value).Quantity);             
                    // The identifier name "txtTermQuantity" is given as the code writes it, even
                    // though the element field is _nbxTermQuantity; anything that matches messages
                    // by name sees this string.
                    nodeIdentifier.Name = "txtTermQuantity";
                    nodeIdentifier.Label = new TranslatorValueWrapper()
                    {
                        ScreenCode = "Community.SupportData.SupportDataItemEdit.Quantity",
                        ScopeCode = SentenceTypeDataContract.Label,
                        DefaultValue = new StringValueWrapper("Value (Quantity)")
                    };
                    ((PaymentTermOptionModel)this.Model.CurrentDataItemInEdition.Value).Quantity.NodeId = nodeIdentifier;                    
                }                
            }            
        }

        /// <summary>
        /// Fills the unit dropdown from Model.PaymentTermUnits and binds it to the payment term's
        /// TermUnit node.
        /// </summary>
        public override void InitializeTermUnitElement()
        {
            base.InitializeTermUnitElement();

            if(this.Model.SupportDataType.Value.Value == SupportDataTypeDataContract.PaymentTerm)
            {
                this._selTermUnit.ValueNode = () => ((PaymentTermOptionModel)this.Model.CurrentDataItemInEdition.Value).TermUnit;
                // Each option's text is translated under a screen code built from the enum name,
                // with the name itself as the default. Its value is the enum's integer. It is
                // selected only when the item's TermUnit has a value equal to that option's unit.
                this._selTermUnit.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<PaymentTermUnitValueNode, PaymentTermUnitDataContract?>(this.Model.PaymentTermUnits, new MVCViewOptionCreator<PaymentTermUnitValueNode>((PaymentTermUnitValueNode itemTermUnit) => new MVCViewOption()
                    {
                        Text = new TranslatorValueWrapper()
                            {
                                ScreenCode = "Community.SupportData.PaymentTermUnit." + itemTermUnit.Value.ToString(),
                                ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ComboOption,
                                DefaultValue =  new StringValueWrapper(itemTermUnit.Value.ToString())
                            },
                        
                        Value = new StringValueWrapper(((int)itemTermUnit.Value.Value).ToString()),
                        Selected = ((PaymentTermOptionModel)this.Model.CurrentDataItemInEdition.Value).TermUnit.HasValue && ((PaymentTermOptionModel)this.Model.CurrentDataItemInEdition.Value).TermUnit.Value.Equals(itemTermUnit.Value)
                    }));

                // As with the other elements, the node identifier is set only when an item exists
                // and its TermUnit node is present.
                if(this.Model.CurrentDataItemInEdition.HasValue && ((PaymentTermOptionModel)this.Model.CurrentDataItemInEdition.Value).TermUnit != null)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(((PaymentTermOptionModel)this.Model.CurrentDataItemInEdition.Value).TermUnit);             
                    nodeIdentifier.Name = "selTermUnit";
                    nodeIdentifier.Label = new TranslatorValueWrapper()
                    {
                        ScreenCode = "Community.SupportData.SupportDataItemEdit.TermUnit",
                        ScopeCode = SentenceTypeDataContract.Label,
                        DefaultValue = new StringValueWrapper("Value (Unit)")
                    };
                    ((PaymentTermOptionModel)this.Model.CurrentDataItemInEdition.Value).TermUnit.NodeId = nodeIdentifier;                    
                }                  
            }            
        }

        /// <summary>
        /// Copies an existing type-of-contract item's ParentTypeId into SelectedParentType, so the
        /// selector starts on it. ConfirmInternal writes the selection back into the item before
        /// validation.
        /// </summary>
        public override void InitializeRowParentTypeElement()
        {
            base.InitializeRowParentTypeElement();

            if(this.Model.SupportDataType.Value.Value == SupportDataTypeDataContract.TypeOfContractWithIntupValidation)
            {
                // When the item has no parent type yet, such as a newly created item,
                // SelectedParentType is left as it was.
                if(((TypeOfContractItemModel)this.Model.CurrentDataItemInEdition.Value).ParentTypeId.Value.HasValue)
                {
                    this.Model.SelectedParentType.Value = ((TypeOfContractItemModel)this.Model.CurrentDataItemInEdition.Value).ParentTypeId.Value;
                }
            }            
        }

        /// <summary>
        /// Fills the activation state dropdown from Model.ActivationStates and binds it to a
        /// document classification item's ActivationState node.
        /// </summary>
        public override void InitializeActivationStateFElement()
        {
            base.InitializeActivationStateFElement();

            if(this.Model.SupportDataType.Value.Value == SupportDataTypeDataContract.DocClassification)
            {
                this._selActivationStateF.ValueNode = () => ((DocClassificationModel)this.Model.CurrentDataItemInEdition.Value).ActivationState;
                // Option text is translated under the shared base-state screen code for each enum
                // name. The value is the enum's integer, and an option is selected when it equals
                // the item's ActivationState.
                this._selActivationStateF.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>(this.Model.ActivationStates, new MVCViewOptionCreator<BaseStateValueNode>((BaseStateValueNode itemActivationStateF) => new MVCViewOption()
                    {
                        Text = new TranslatorValueWrapper()
                            {
                                ScreenCode = "CommonLibrary.Common.BaseState." + itemActivationStateF.Value.ToString(),
                                ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ComboOption,
                                DefaultValue =  new StringValueWrapper(itemActivationStateF.Value.ToString())
                            },
                        
                        Value = new StringValueWrapper(((int)itemActivationStateF.Value.Value).ToString()),
                        Selected = ((DocClassificationModel)this.Model.CurrentDataItemInEdition.Value).ActivationState.HasValue && ((DocClassificationModel)this.Model.CurrentDataItemInEdition.Value).ActivationState.Value.Equals(itemActivationStateF.Value)
                    }));

                // Gives the ActivationState node the element name "selActivationStateF" and a
                // translated "Activation State" label.
                if(this.Model.CurrentDataItemInEdition.HasValue && ((DocClassificationModel)this.Model.CurrentDataItemInEdition.Value).ActivationState != null)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(((DocClassificationModel)this.Model.CurrentDataItemInEdition.Value).ActivationState);             
                    nodeIdentifier.Name = "selActivationStateF";
                    nodeIdentifier.Label = new TranslatorValueWrapper()
                    {
                        ScreenCode = "Community.SupportData.SupportDataItemEdit.ActivationStateF",
                        ScopeCode = SentenceTypeDataContract.Label,
                        DefaultValue = new StringValueWrapper("Activation State")
                    };
                    ((DocClassificationModel)this.Model.CurrentDataItemInEdition.Value).ActivationState.NodeId = nodeIdentifier;                    
                }                  
            }            
        }                

        /// <summary>
        /// Wraps a single document Id in a one-entry list and returns the list overload's result,
        /// so both overloads report in the same way.
        /// </summary>
        private bool CheckAvailability(long docId)
        {
            CustomListDataContract<long> docs = new CustomListDataContract<long>();
            docs.Add(docId);
            
            return CheckAvailability(docs);
        }

        /// <summary>
        /// Returns true when DocHelper reports every listed document as available. Otherwise it
        /// returns false and shows the message type and text that DocHelper returned on the page's
        /// message panel.
        /// </summary>
        private bool CheckAvailability(CustomListDataContract<long> list)
        {
            bool flg_Result = false;
            // These locals only receive DocHelper's out values; their starting values are never
            // shown.
            MessageType messageType = default(MessageType);
            string messageText = null;

            // The two trailing false arguments are passed as given to
            // DocHelper.DocumentsAvailableWithMessage.
            if (DocHelper.DocumentsAvailableWithMessage(list, out messageType, out messageText, false, false))
            {
                flg_Result = true;
            }
            else
            {
                // The panel message is added only on the failure path; on success nothing is
                // shown.
                base.AddMessageToPanel(messageType, messageText);
            }
            return flg_Result;
        }                
    }
}
