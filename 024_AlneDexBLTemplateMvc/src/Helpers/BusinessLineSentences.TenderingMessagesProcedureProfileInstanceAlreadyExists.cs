using System;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    public static partial class BusinessLineSentences
    {
        public static partial class TenderingMessages
        {
            // META: GenerateTranslatorSentences(TenderingMessages) WriteProtectedRegionStart(156849fa-1ae2-4c00-8dd0-007559b82fa9)
            /// <summary>
            /// Process Profile already exists.
            /// Default value: Já existe um ProfileInstance para o processo em questão.
            /// </summary>
            public static TranslatorValueWrapper ProcedureProfileInstanceAlreadyExists
            {
                // A new wrapper is built on every read rather than cached, so a caller that
                // changes one returned wrapper cannot change what the next caller receives.
                get
                {
                    // ScopeCode is BusinessLine, so the translator looks the code up among
                    // business-line sentences. A screen code that shares a name with a sentence in
                    // another scope will not collide with it.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfileInstanceAlreadyExists,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ProcedureProfileInstanceAlreadyExists_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// No Tendering Team
            /// Default value: Não existe nenhuma equipa para criar o dossier.
            /// </summary>
            public static TranslatorValueWrapper NoTeamToCreateBuyerDossier
            {
                // This message is for when no team exists at all.
                // NoTeamToCreateSelectedBuyerDossier below is for when teams exist but none was
                // picked, so keep the two codes apart.
                get
                {
                    // The default text is the fallback when no translation is found for the code.
                    // Editing the default does not change any stored translation.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _NoTeamToCreateBuyerDossier,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_NoTeamToCreateBuyerDossier_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// No selected team
            /// Default value: Não foi selecionada nenhuma equipa.
            /// </summary>
            public static TranslatorValueWrapper NoTeamToCreateSelectedBuyerDossier
            {
                // This message is for when teams exist but none was selected. Its default text
                // differs from NoTeamToCreateBuyerDossier, so a screen must choose the right one
                // for each case.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _NoTeamToCreateSelectedBuyerDossier,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_NoTeamToCreateSelectedBuyerDossier_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// CannotEditBuyerDossier
            /// Default value: Não foi possível editar a equipa.
            /// </summary>
            public static TranslatorValueWrapper CannotEditBuyerDossier
            {
                // The property name refers to a buyer dossier, but the default text speaks of
                // editing the team. Any fix belongs in the default value, and the screen code
                // should stay the same.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CannotEditBuyerDossier,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_CannotEditBuyerDossier_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Can not create a objection
            /// Default value: Não é possível criar uma nova MP
            /// </summary>
            public static TranslatorValueWrapper CannotCreateObjection
            {
                // The property name says objection, but the default text uses its own wording. The
                // two are kept as they stand because the screen code is the lookup key.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CannotCreateObjection,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_CannotCreateObjection_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Catalog Successfully Uploaded
            /// Default value: Successfully Uploaded Catalog
            /// </summary>
            public static TranslatorValueWrapper CatalogSuccessfullyUploaded
            {
                // Unlike most entries, this default is in English. Users with no translation for
                // this code will see English text.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CatalogSuccessfullyUploaded,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_CatalogSuccessfullyUploaded_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Catalog Successfully Uploaded
            /// Default value: Catálogo carregado com sucesso
            /// </summary>
            public static TranslatorValueWrapper ValidationCatalogSuccessfullyUploaded
            {
                // Its description matches CatalogSuccessfullyUploaded, but it uses a separate
                // screen code with a Portuguese default. The two messages can be translated
                // separately, so callers must pick the property they mean.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ValidationCatalogSuccessfullyUploaded,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ValidationCatalogSuccessfullyUploaded_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Could not associate the question to the criteria
            /// Default value: Não foi possível associar a questão ao critério
            /// </summary>
            public static TranslatorValueWrapper CannotAssociateQuestionToCriteriaError
            {
                // Its default text refers to a single question and a single criterion. Translators
                // should keep it singular, since one message is shown per failed association.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CannotAssociateQuestionToCriteriaError,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_CannotAssociateQuestionToCriteriaError_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Error Confirmation the request with this schedule
            /// Default value: Erro a confirmar o pedido com este faseamento.
            /// </summary>
            public static TranslatorValueWrapper ChangeRequestScheduleConfirmError
            {
                // This message is for the schedule confirmation step.
                // ChangeRequestSettingsConfirmError below is the matching message for the settings
                // step.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ChangeRequestScheduleConfirmError,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ChangeRequestScheduleConfirmError_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Error Confirmation the request with this setting
            /// Default value: Erro a confirmar o pedido com estas configurações.
            /// </summary>
            public static TranslatorValueWrapper ChangeRequestSettingsConfirmError
            {
                // This is the settings counterpart of ChangeRequestScheduleConfirmError. Both read
                // the same way apart from the object named, so keep translations parallel.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ChangeRequestSettingsConfirmError,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ChangeRequestSettingsConfirmError_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Edit Adopt Prices To Budget Success
            /// Default value: O preenchimento dos valores do orçamento com os valores propostos foi efetuado com sucesso.
            /// </summary>
            public static TranslatorValueWrapper ComparativeAnalysisEditAdoptPricesToBudgetSuccess
            {
                // This is a success confirmation, shown after proposed prices fill the budget
                // values. It is not an error message.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ComparativeAnalysisEditAdoptPricesToBudgetSuccess,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ComparativeAnalysisEditAdoptPricesToBudgetSuccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Edit At the moment article bellow 1
            /// Default value: De momento só é possível atribuir por item uma quantidade superior ou igual a 1.
            /// </summary>
            public static TranslatorValueWrapper ComparativeAnalysisEditAwardByArticleValidation
            {
                // The default states the rule that quantity per item must be greater than or equal
                // to 1. For example, 0.5 fails and 1 passes. A translation must keep the same
                // bound.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ComparativeAnalysisEditAwardByArticleValidation,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ComparativeAnalysisEditAwardByArticleValidation_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Edit Save Lot Validation
            /// Default value: Não é possivel guardar os detalhes do lote.<br/>Existe itens cuja quantidade ultrapassa o definido no âmbito, quantidade em concurso ou que tem preenchida a quantidade proposta de forma inválida.
            /// </summary>
            public static TranslatorValueWrapper ComparativeAnalysisEditSaveLotValidation
            {
                // The default holds an HTML line break. The screen must render it as markup, not
                // encoded text, or the literal tag will appear. Translations should keep the
                // break.
                get
                {
                    // This text says "ultrapassa" and "tem preenchida". The replied, budget,
                    // price-list and reply variants below share one other wording instead.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ComparativeAnalysisEditSaveLotValidation,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ComparativeAnalysisEditSaveLotValidation_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Edit Save Lot Replied Validation
            /// Default value: Não é possível guardar os detalhes do lote<br/>Existe itens cuja quantidade é superior à definida no âmbito, na quantidade em concurso, e/ou preenchida de forma inválida.
            /// </summary>
            public static TranslatorValueWrapper ComparativeAnalysisEditSaveLotRepliedValidation
            {
                // This default also holds an HTML break. It shares its second sentence word for
                // word with the budget, price-list and reply variants.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ComparativeAnalysisEditSaveLotRepliedValidation,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ComparativeAnalysisEditSaveLotRepliedValidation_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Edit Save Budget Validation
            /// Default value: Não é possível guardar os detalhes do orçamento<br/>Existe itens cuja quantidade é superior à definida no âmbito, na quantidade em concurso, e/ou preenchida de forma inválida.
            /// </summary>
            public static TranslatorValueWrapper ComparativeAnalysisEditSaveBudgetValidation
            {
                // This is the budget variant of the save validation. Only the first sentence
                // differs from the lot, price-list and reply variants.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ComparativeAnalysisEditSaveBudgetValidation,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ComparativeAnalysisEditSaveBudgetValidation_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Edit Save PriceList Validation
            /// Default value: Não é possível guardar na lista de preços<br/>Existe itens cuja quantidade é superior à definida no âmbito, na quantidade em concurso, e/ou preenchida de forma inválida.
            /// </summary>
            public static TranslatorValueWrapper ComparativeAnalysisEditSavePriceListValidation
            {
                // This is the price-list variant. It keeps the same HTML break, so it needs the
                // same rendering as its siblings.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ComparativeAnalysisEditSavePriceListValidation,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ComparativeAnalysisEditSavePriceListValidation_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Edit Save Reply Validation
            /// Default value: Não é possível guardar os detalhes da resposta<br/>Existe itens cuja quantidade é superior à definida no âmbito, na quantidade em concurso, e/ou preenchida de forma inválida.
            /// </summary>
            public static TranslatorValueWrapper ComparativeAnalysisEditSaveReplyValidation
            {
                // This is the reply variant. If the common second sentence is reworded, update it
                // in the lot-replied, budget and price-list entries too so they stay consistent.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ComparativeAnalysisEditSaveReplyValidation,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ComparativeAnalysisEditSaveReplyValidation_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Edit Validation Articles
            /// Default value: Existem artigos que não foram atribuídos.
            /// </summary>
            public static TranslatorValueWrapper ComparativeAnalysisEditValidationsArticlesValidation
            {
                // This message is raised when some articles are left unassigned. The quantity
                // checks are a separate message.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ComparativeAnalysisEditValidationsArticlesValidation,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ComparativeAnalysisEditValidationsArticlesValidation_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Edit Validation Quantity
            /// Default value: Quantidades a negociar estão definidas acima do planeado para negociação.
            /// </summary>
            public static TranslatorValueWrapper ComparativeAnalysisEditValidationsQuantityValidation
            {
                // This message covers quantities to negotiate that exceed the planned quantity. It
                // is distinct from the per-item minimum of 1 in
                // ComparativeAnalysisEditAwardByArticleValidation.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ComparativeAnalysisEditValidationsQuantityValidation,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ComparativeAnalysisEditValidationsQuantityValidation_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Edit Validations Error
            /// Default value: Não é possível avaliar o Fornecedor.
            /// </summary>
            public static TranslatorValueWrapper ComparativeAnalysisEditValidationsError
            {
                // This is a general message saying the supplier cannot be evaluated. The
                // questionnaire-specific case has its own entry just below.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ComparativeAnalysisEditValidationsError,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ComparativeAnalysisEditValidationsError_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Edit Evaluate Supplier Qualitative Questionnaire Validation
            /// Default value: Não é possível prosseguir uma vez que alguns questionários não estão concluídos.
            /// </summary>
            public static TranslatorValueWrapper ComparativeAnalysisEditEvaluateSupplierQuestValidation
            {
                // This message is for when progress is blocked because questionnaires are
                // incomplete. It is narrower than ComparativeAnalysisEditValidationsError.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ComparativeAnalysisEditEvaluateSupplierQuestValidation,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ComparativeAnalysisEditEvaluateSupplierQuestValidation_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Comparative analysis finished successfully
            /// Default value: Análise Comparativa efetuada com sucesso.
            /// </summary>
            public static TranslatorValueWrapper ComparativeAnalysisCreationFinishedSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ComparativeAnalysisCreationFinishedSuccess,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ComparativeAnalysisCreationFinishedSuccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Internal User Don Not Have Access To Create Award
            /// Default value: O utilizador não se encontra na equipa de adjudicação.
            /// </summary>
            public static TranslatorValueWrapper ComparativeAnalysisCreateAwardNotAccess
            {
                // This message is shown when the user is not on the award team. It is an access
                // message, not a validation of data.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ComparativeAnalysisCreateAwardNotAccess,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ComparativeAnalysisCreateAwardNotAccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Tendering Detail Convert Business Line item Select An Item
            /// Default value: É necessário selecionar pelo menos um artigo
            /// </summary>
            public static TranslatorValueWrapper ConvertBusinessLineItemSelectAnItem
            {
                // The default requires at least one article, so an empty selection is the case
                // this message covers.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ConvertBusinessLineItemSelectAnItem,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ConvertBusinessLineItemSelectAnItem_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Contract Notice View Initialize Cancel
            /// Default value: Erro no cancelamento
            /// </summary>
            public static TranslatorValueWrapper ContractNoticeViewInitializeCancel
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ContractNoticeViewInitializeCancel,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ContractNoticeViewInitializeCancel_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Define Tender Id Finnish Success
            /// Default value: O processo foi criado com sucesso<br>O acesso ao mesmo pode ser tido a partir do dossier.
            /// </summary>
            public static TranslatorValueWrapper DefineRequestIdFinnishSuccess
            {
                // The property name says Finnish and the description mentions a Tender Id. The
                // screen code follows the property's own backing name, so renaming the property
                // alone will not change the lookup.
                get
                {
                    // The default uses a bare HTML break, unlike the closed form used in the
                    // validation messages. Both need markup rendering.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DefineRequestIdFinnishSuccess,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_DefineRequestIdFinnishSuccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Tendering Delivery Panel Advise When Is Not Ready To Submit
            /// Default value: Advise When Is Not Ready To Submit
            /// </summary>
            public static TranslatorValueWrapper DeliveryPanelAdviseWhenIsNotReadyToSubmit
            {
                // The delivery panel messages from here on have English defaults that restate the
                // property name. Untranslated locales will show those English phrases.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DeliveryPanelAdviseWhenIsNotReadyToSubmit,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_DeliveryPanelAdviseWhenIsNotReadyToSubmit_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Tendering Delivery Panel Only One Base Proposal
            /// Default value: Only One Base Proposal
            /// </summary>
            public static TranslatorValueWrapper DeliveryPanelOnlyOneBaseProposal
            {
                // The rules against more than one base proposal are spread over several nearby
                // messages. Keep their translations consistent with each other.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DeliveryPanelOnlyOneBaseProposal,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_DeliveryPanelOnlyOneBaseProposal_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Tendering Delivery Panel Submit Base Or Remove Variants
            /// Default value: Submit Base Or Remove Variants
            /// </summary>
            public static TranslatorValueWrapper DeliveryPanelSubmitBaseOrRemoveVariants
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DeliveryPanelSubmitBaseOrRemoveVariants,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_DeliveryPanelSubmitBaseOrRemoveVariants_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Tendering Delivery Panel No More Base Proposals
            /// Default value: No More Base Proposals
            /// </summary>
            public static TranslatorValueWrapper DeliveryPanelNoMoreBaseProposals
            {
                // Together with DeliveryPanelOnlyOneBaseProposal and
                // DeliveryPanelMustSubmitOneBase, this message expresses the rule of exactly one
                // base proposal.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DeliveryPanelNoMoreBaseProposals,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_DeliveryPanelNoMoreBaseProposals_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Tendering Delivery Panel Must Submit One Base
            /// Default value: Must Submit One Base
            /// </summary>
            public static TranslatorValueWrapper DeliveryPanelMustSubmitOneBase
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DeliveryPanelMustSubmitOneBase,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_DeliveryPanelMustSubmitOneBase_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Tendering Delivery Panel Cannot Submit Proposal Without Removing
            /// Default value: Cannot Submit Proposal Without Removing
            /// </summary>
            public static TranslatorValueWrapper DeliveryPanelCantSubmitProposalWithoutRemoving
            {
                // The property uses Cant while its description uses Cannot. The property name is
                // the one callers reference.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DeliveryPanelCantSubmitProposalWithoutRemoving,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_DeliveryPanelCantSubmitProposalWithoutRemoving_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Tendering Delivery Panel Only One Proposal
            /// Default value: Only One Proposal
            /// </summary>
            public static TranslatorValueWrapper DeliveryPanelOnlyOneProposal
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DeliveryPanelOnlyOneProposal,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_DeliveryPanelOnlyOneProposal_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Tendering Delivery Panel Due Date Expired
            /// Default value: Due Date Expired
            /// </summary>
            public static TranslatorValueWrapper DeliveryPanelDueDateExpired
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DeliveryPanelDueDateExpired,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_DeliveryPanelDueDateExpired_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Tendering Delivery Panel Confirmation Modal: Missing Documents From Several Replies
            /// Default value: Os seguintes documentos não foram anexados:
            /// </summary>
            public static TranslatorValueWrapper DeliveryPanelMissingDocumentsFromSeveralReplies
            {
                // This is the plural form, paired with
                // DeliveryPanelMissingDocumentsFromSingleReply. The caller chooses between them by
                // count, and the default ends with a colon because a list follows.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DeliveryPanelMissingDocumentsFromSeveralReplies,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_DeliveryPanelMissingDocumentsFromSeveralReplies_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Tendering Delivery Panel Confirmation Modal: Missing Documents From Single Reply
            /// Default value: O seguinte documento não foi anexado:
            /// </summary>
            public static TranslatorValueWrapper DeliveryPanelMissingDocumentsFromSingleReply
            {
                // This is the singular form, for exactly one missing document. It also ends with a
                // colon so the document name can follow.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DeliveryPanelMissingDocumentsFromSingleReply,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_DeliveryPanelMissingDocumentsFromSingleReply_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Tendering Delivery Panel Confirmation Modal: Submission Reply Version Changed
            /// Default value: A versão da sua resposta sofreu uma alteração. Verifique a existência de alertas na mesma.
            /// </summary>
            public static TranslatorValueWrapper DeliveryPanelSubmissionReplyVersionChanged
            {
                // This message is shown when the reply version changed before submission. It asks
                // the user to check for alerts rather than blocking the submission outright.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DeliveryPanelSubmissionReplyVersionChanged,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_DeliveryPanelSubmissionReplyVersionChanged_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Tendering Delivery Panel Confirmation Modal: Encryption Not Completed
            /// Default value: O encriptamento da resposta não foi finalizado, impedindo assim a sua submissão. Deverá aguardar alguns minutos e tentar novamente.
            /// </summary>
            public static TranslatorValueWrapper DeliveryPanelEncryptionNotCompleted
            {
                // This message tells the user to wait and retry, because submission is blocked
                // until encryption of the reply finishes.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DeliveryPanelEncryptionNotCompleted,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_DeliveryPanelEncryptionNotCompleted_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Tendering Delivery Panel Submit Modal: Modal Title
            /// Default value: Submeter proposta
            /// </summary>
            public static TranslatorValueWrapper DeliveryPanelModalTitle
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DeliveryPanelModalTitle,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_DeliveryPanelModalTitle_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Tendering Delivery Panel Terms And Conditions Modal: Modal Title
            /// Default value: Regras de utilização da plataforma
            /// </summary>
            public static TranslatorValueWrapper DeliveryPaneTermsAndConditionslModalTitle
            {
                // The property name has Pane and Modal misspelled. The screen code uses the same
                // spelling, so correcting only one of them would break the lookup.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DeliveryPaneTermsAndConditionslModalTitle,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_DeliveryPaneTermsAndConditionslModalTitle_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Tendering Missing Documents
            /// Default value: Faltam alguns documentos
            /// </summary>
            public static TranslatorValueWrapper MissingDocuments
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MissingDocuments,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_MissingDocuments_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// DocumentGroup Edit RequestDocuments
            /// Default value: Documentos do pedido de proposta
            /// </summary>
            public static TranslatorValueWrapper DocumentGroupEditRequestDocuments
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DocumentGroupEditRequestDocuments,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_DocumentGroupEditRequestDocuments_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// DocumentGroup Edit BuyerCatalogDocuments
            /// Default value: Logo da entidade adjudicante
            /// </summary>
            public static TranslatorValueWrapper DocumentGroupEditBuyerCatalogDocuments
            {
                // The property name mentions catalogue documents, but the default text labels the
                // contracting entity's logo. The default is what users see.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DocumentGroupEditBuyerCatalogDocuments,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_DocumentGroupEditBuyerCatalogDocuments_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// DocumentGroup Edit OnGroupDocUploadedSuccess
            /// Default value: Ficheiros carregados com sucesso
            /// </summary>
            public static TranslatorValueWrapper DocumentGroupEditOnGroupDocUploadedSuccess
            {
                // The default is plural, so it suits uploads of one or more files in a group.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DocumentGroupEditOnGroupDocUploadedSuccess,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_DocumentGroupEditOnGroupDocUploadedSuccess_DefaultValue)
                    };
                }
            }
            // META: WriteProtectedRegionEnd
        }
    }
}
