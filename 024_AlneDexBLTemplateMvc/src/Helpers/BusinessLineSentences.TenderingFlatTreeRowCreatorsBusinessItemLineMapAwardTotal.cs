/*
 * Exposes tendering sentence entries as static, read-only properties of the nested
 * TenderingMessages class. Every getter builds a new TranslatorValueWrapper from three parts: a
 * screen code read from the underscore-prefixed member with the same stem, the scope
 * SentenceTypeDataContract.tendering, and a default text taken from the matching _DefaultValue
 * member and wrapped in a StringValueWrapper. Nothing is cached or shared between reads, and no
 * call order is required. Each property stands alone and can be read any number of times.
 */
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core.Requests;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Responses;






namespace AlneDex.BLTemplate.Mvc.Helpers
{
	public static partial class BusinessLineSentences
	{
		public static partial class TenderingMessages
		{
			/// <summary>
			/// Every property in this file follows one pattern: the key member _Stem and the text
			/// member _Stem_DefaultValue go together. When copying a block to add an entry, rename
			/// both references, or the wrapper will carry one entry's key with another entry's
			/// default text.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsBusinessItemLineMapAwardTotal
			{
				// A new object is built on each read instead of being cached. If a caller changes
				// ScreenCode or DefaultValue on the returned wrapper, later reads are not
				// affected, and two reads never return the same reference.
				get {
					// The object initializer runs after the parameterless constructor, so the
					// three values set here replace anything that constructor may have assigned to
					// those properties.
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsBusinessItemLineMapAwardTotal,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsBusinessItemLineMapAwardTotal_DefaultValue)
					};
				}
			}
			/// <summary>
			/// Built the same way as the award-total entry above. Only the key member and the
			/// default-text member differ, and the scope is still tendering.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsBusinessItemLineMapAnalysisInformation
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsBusinessItemLineMapAnalysisInformation,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsBusinessItemLineMapAnalysisInformation_DefaultValue)
					};
				}
			}
			/// <summary>
			/// ScopeCode is the only place in this getter that picks the scope. To move this
			/// sentence to another scope, change that assignment here; the key and default text
			/// stay as they are.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsBusinessItemLineMapReplyReference
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsBusinessItemLineMapReplyReference,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsBusinessItemLineMapReplyReference_DefaultValue)
					};
				}
			}
			/// <summary>
			/// The default text is read and wrapped at the moment of each get. The returned wrapper
			/// therefore holds whatever value the _DefaultValue member has at that time.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsBusinessItemLineMapOtherCriteria
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsBusinessItemLineMapOtherCriteria,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsBusinessItemLineMapOtherCriteria_DefaultValue)
					};
				}
			}
			/// <summary>
			/// This start delivery-execution entry and the end entry that follows form a pair. Each
			/// has its own key member and its own default-text member, and they share nothing but
			/// the scope.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsBusinessItemLineMapStartDeliveryExecutionQuestion
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsBusinessItemLineMapStartDeliveryExecutionQuestion,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsBusinessItemLineMapStartDeliveryExecutionQuestion_DefaultValue)
					};
				}
			}
			/// <summary>
			/// Both delivery-execution entries use the tendering scope. Their ScreenCode values are
			/// the only field that tells the two wrappers apart, so the two key members must hold
			/// different values.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsBusinessItemLineMapEndDeliveryExecutionQuestion
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsBusinessItemLineMapEndDeliveryExecutionQuestion,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsBusinessItemLineMapEndDeliveryExecutionQuestion_DefaultValue)
					};
				}
			}
			/// <summary>
			/// The property name, the key member and the default member are linked only by their
			/// shared stem. Renaming the property alone keeps the getter working, but the name no
			/// longer matches its members.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsBusinessItemLineMapSupplierEvaluation
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsBusinessItemLineMapSupplierEvaluation,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsBusinessItemLineMapSupplierEvaluation_DefaultValue)
					};
				}
			}
			/// <summary>
			/// This proposal total mirrors the award total at the top of the class. The two are
			/// separate entries with separate keys, not one entry given a parameter.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsBusinessItemLineMapProposalTotal
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsBusinessItemLineMapProposalTotal,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsBusinessItemLineMapProposalTotal_DefaultValue)
					};
				}
			}
			/// <summary>
			/// First of four purchase-index totals that combine BASEPRICE or REFERENCEPRICE with
			/// either the proposal total or the award total. Each combination has its own fixed
			/// key; none is assembled from parts at run time.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingBASEPRICEProposalTotal
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingBASEPRICEProposalTotal,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingBASEPRICEProposalTotal_DefaultValue)
					};
				}
			}
			/// <summary>
			/// REFERENCEPRICE counterpart of the proposal-total entry above. It follows the same
			/// construction, and its default text comes from its own _DefaultValue member.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingREFERENCEPRICEProposalTotal
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingREFERENCEPRICEProposalTotal,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingREFERENCEPRICEProposalTotal_DefaultValue)
					};
				}
			}
			/// <summary>
			/// Same BASEPRICE comparison as two entries above, but against the award total instead
			/// of the proposal total.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingBASEPRICEAwardTotal
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingBASEPRICEAwardTotal,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingBASEPRICEAwardTotal_DefaultValue)
					};
				}
			}
			/// <summary>
			/// The last of the four purchase-index totals: REFERENCEPRICE against the award total.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingREFERENCEPRICEAwardTotal
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingREFERENCEPRICEAwardTotal,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingREFERENCEPRICEAwardTotal_DefaultValue)
					};
				}
			}
			/// <summary>
			/// Starts six entries about totals that include items without quotation. The first
			/// three are the BASEPRICE group, and the three starting further down are the
			/// MINIMUMPRICE group.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsBusinessItemLineMapTotalWithItemsWithoutQuotationBASEPRICE
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsBusinessItemLineMapTotalWithItemsWithoutQuotationBASEPRICE,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsBusinessItemLineMapTotalWithItemsWithoutQuotationBASEPRICE_DefaultValue)
					};
				}
			}
			/// <summary>
			/// This stem reads OnTotalIncluding, while the MINIMUMPRICE entries further down read
			/// TotalIncluding with no On. Code that refers to these members must use the exact
			/// names, because the two groups are not spelled alike.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingBASEPRICEOnTotalIncludingItemsWithoutQuotationBASEPRICE
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingBASEPRICEOnTotalIncludingItemsWithoutQuotationBASEPRICE,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingBASEPRICEOnTotalIncludingItemsWithoutQuotationBASEPRICE_DefaultValue)
					};
				}
			}
			/// <summary>
			/// REFERENCEPRICE version of the entry above. It keeps the OnTotalIncluding spelling of
			/// the BASEPRICE group.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingREFERENCEPRICEOnTotalIncludingItemsWithoutQuotationBASEPRICE
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingREFERENCEPRICEOnTotalIncludingItemsWithoutQuotationBASEPRICE,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingREFERENCEPRICEOnTotalIncludingItemsWithoutQuotationBASEPRICE_DefaultValue)
					};
				}
			}
			/// <summary>
			/// Opens the MINIMUMPRICE group. It mirrors the BASEPRICE
			/// total-with-items-without-quotation entry but has its own key and default text.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsBusinessItemLineMapTotalWithItemsWithoutQuotationMINIMUMPRICE
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsBusinessItemLineMapTotalWithItemsWithoutQuotationMINIMUMPRICE,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsBusinessItemLineMapTotalWithItemsWithoutQuotationMINIMUMPRICE_DefaultValue)
					};
				}
			}
			/// <summary>
			/// BASEPRICE index within the MINIMUMPRICE group. The stem has no On before
			/// TotalIncluding, unlike its counterpart in the BASEPRICE group.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingBASEPRICETotalIncludingItemsWithoutQuotationMINIMUMPRICE
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingBASEPRICETotalIncludingItemsWithoutQuotationMINIMUMPRICE,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingBASEPRICETotalIncludingItemsWithoutQuotationMINIMUMPRICE_DefaultValue)
					};
				}
			}
			/// <summary>
			/// Closes the MINIMUMPRICE group with the REFERENCEPRICE index. It uses the same
			/// spelling as the entry just above.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingREFERENCEPRICETotalIncludingItemsWithoutQuotationMINIMUMPRICE
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingREFERENCEPRICETotalIncludingItemsWithoutQuotationMINIMUMPRICE,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingREFERENCEPRICETotalIncludingItemsWithoutQuotationMINIMUMPRICE_DefaultValue)
					};
				}
			}
			/// <summary>
			/// A stand-alone comparable-total entry that belongs to neither price group. It is
			/// built like the others with the tendering scope.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsBusinessItemLineMapComparableTotal
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsBusinessItemLineMapComparableTotal,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsBusinessItemLineMapComparableTotal_DefaultValue)
					};
				}
			}
			/// <summary>
			/// This purchase-index stem has no Total suffix, so it is a different key from the
			/// proposal and award variants above, even though the names begin the same way.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingBASEPRICE
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingBASEPRICE,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingBASEPRICE_DefaultValue)
					};
				}
			}
			/// <summary>
			/// The REFERENCEPRICE partner of the entry above. It also has no Total suffix.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingREFERENCEPRICE
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingREFERENCEPRICE,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingREFERENCEPRICE_DefaultValue)
					};
				}
			}
			/// <summary>
			/// The edit-map entry pairs with the finish-map-edition entry that follows. Each needs
			/// its own distinct key for the two wrappers to differ.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsEditMap
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsEditMap,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsEditMap_DefaultValue)
					};
				}
			}
			/// <summary>
			/// This stem uses the noun form Edition rather than Edit, which matters when matching
			/// the member names.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsFinishMapEdition
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsFinishMapEdition,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsFinishMapEdition_DefaultValue)
					};
				}
			}
			/// <summary>
			/// Score-definition entry. It is constructed like every other property here, with a
			/// fresh wrapper and the tendering scope.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsDefineScore
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsDefineScore,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsDefineScore_DefaultValue)
					};
				}
			}
			/// <summary>
			/// First of four evaluation-scale input-type entries: Price, Number, Quality and
			/// Datetime. Each is its own property and key, not one value chosen by a switch.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsEvaluationScaleInputTypePrice
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsEvaluationScaleInputTypePrice,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsEvaluationScaleInputTypePrice_DefaultValue)
					};
				}
			}
			/// <summary>
			/// The Number input-type entry. Only the key and default-text members change from the
			/// Price entry above.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsEvaluationScaleInputTypeNumber
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsEvaluationScaleInputTypeNumber,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsEvaluationScaleInputTypeNumber_DefaultValue)
					};
				}
			}
			/// <summary>
			/// The Quality input-type entry, built the same way as its siblings.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsEvaluationScaleInputTypeQuality
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsEvaluationScaleInputTypeQuality,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsEvaluationScaleInputTypeQuality_DefaultValue)
					};
				}
			}
			/// <summary>
			/// The stem is spelled Datetime with a lowercase t. Code that refers to this property
			/// or its members must use that spelling.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsEvaluationScaleInputTypeDatetime
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsEvaluationScaleInputTypeDatetime,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsEvaluationScaleInputTypeDatetime_DefaultValue)
					};
				}
			}
			/// <summary>
			/// Computed-score entry. Reading it again gives a new wrapper with the same three
			/// values, so callers may keep the result or re-read it.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsConsiderComputedScore
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsConsiderComputedScore,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsConsiderComputedScore_DefaultValue)
					};
				}
			}
			/// <summary>
			/// The question-type entry sits under QuestionContent in its stem. Its key member and
			/// default member follow the same naming pair.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsQuestionContentQuestionType
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsQuestionContentQuestionType,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsQuestionContentQuestionType_DefaultValue)
					};
				}
			}
			/// <summary>
			/// First of two lot entries. The Reply and Mipymes entries are separate keys in the
			/// same scope.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsLotReply
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsLotReply,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsLotReply_DefaultValue)
					};
				}
			}
			/// <summary>
			/// The stem Mipymes is used as it stands. Its key and default members carry the same
			/// spelling.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsLotMipymes
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsLotMipymes,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsLotMipymes_DefaultValue)
					};
				}
			}
			/// <summary>
			/// Entry for the map-view option. It is built with the same three assignments as every
			/// other property.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsOptionMapView
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsOptionMapView,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsOptionMapView_DefaultValue)
					};
				}
			}
			/// <summary>
			/// Award-text entry. It is the last stem in this file that starts with
			/// FlatTreeRowCreators.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowCreatorsAwardText
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowCreatorsAwardText,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAwardText_DefaultValue)
					};
				}
			}
			/// <summary>
			/// Four header entries start here. Their stems begin with FlatTreeRowHeader instead of
			/// FlatTreeRowCreators, but they are built the same way and use the same scope.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowHeaderRequestItems
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowHeaderRequestItems,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowHeaderRequestItems_DefaultValue)
					};
				}
			}
			/// <summary>
			/// Selected-items header, the partner of the request-items header above. The two must
			/// keep distinct keys.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowHeaderSelectedItems
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowHeaderSelectedItems,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowHeaderSelectedItems_DefaultValue)
					};
				}
			}
			/// <summary>
			/// Lot base-price header. It has its own key, separate from the BASEPRICE
			/// purchase-index entries above.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowHeaderLotBasePrice
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowHeaderLotBasePrice,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowHeaderLotBasePrice_DefaultValue)
					};
				}
			}
			/// <summary>
			/// Total header. This key is separate from every other total entry in the class,
			/// because each stem maps to its own members.
			/// </summary>
			public static TranslatorValueWrapper FlatTreeRowHeaderTotal
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FlatTreeRowHeaderTotal,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_FlatTreeRowHeaderTotal_DefaultValue)
					};
				}
			}
			/// <summary>
			/// The last property has no FlatTreeRow prefix, yet it still uses the tendering scope
			/// and the same fresh-wrapper construction as all the entries above.
			/// </summary>
			public static TranslatorValueWrapper ReceiptAllLots
			{
				get {
					return new TranslatorValueWrapper()
					{
						ScreenCode = _ReceiptAllLots,
						ScopeCode	= SentenceTypeDataContract.tendering,
						DefaultValue = new StringValueWrapper(_ReceiptAllLots_DefaultValue)
					};
				}
			}

			
		}

	}

}
