/*
 * Exposes a set of translatable texts as static read-only properties, each returning a
 * TranslatorValueWrapper that pairs a screen code with a default string. Every getter has the same
 * shape. It builds a new wrapper on each read and sets ScreenCode from a constant named after the
 * property with a leading underscore. It fixes ScopeCode to SentenceScope.TXT and wraps the
 * matching constant ending in _DefaultValue in a new StringValueWrapper. The properties share no
 * state, keep no cache and may be read in any order. Nothing here looks up a translation; each
 * getter only packages the code, scope and default text for whatever consumes the wrapper.
 */
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using static AlneDex.BLTemplate.Mvc.Helpers.DefaultsHandler;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    public static partial class BusinessLineSentences
    {
        public static partial class TenderingMessages
        {
            /// <summary>
            /// Reading this property builds a fresh wrapper every time, so two reads give two
            /// distinct objects; callers that compare wrappers must compare their ScreenCode values
            /// rather than references.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsAddLineBellowText
            {
                // Only a getter is declared, so the property cannot be assigned; changing what it
                // yields means editing the constants it reads, not the property.
                get
                {
                    // The object initializer runs after the parameterless constructor, so these
                    // three values replace whatever that constructor sets, and any member left out
                    // keeps its constructor value.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsAddLineBellowText,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAddLineBellowText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Built the same way with the AddAlternative constants; the unqualified names resolve
            /// first in the enclosing classes and then through the static import of
            /// DefaultsHandler.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsAddAlternativeText
            {
                get
                {
                    // A new StringValueWrapper is created on each read too, so no two returned
                    // wrappers share the same default-value wrapper object.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsAddAlternativeText,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAddAlternativeText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The Exclude entry here and the Include entry below differ only in which pair of
            /// constants they read; nothing in the code links one to the other.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsExcludeItemText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsExcludeItemText,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsExcludeItemText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Renaming this property does not change the screen code it carries, because
            /// ScreenCode comes from the constant, not from the property name; rename the constant
            /// too if the key should follow.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsIncludeItemText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsIncludeItemText,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsIncludeItemText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Both constants read here must exist under exactly these names or the file does not
            /// compile; there is no runtime fallback when one is absent.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsIncludeExcludedAlternativeItemsText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsIncludeExcludedAlternativeItemsText,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsIncludeExcludedAlternativeItemsText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The scope is hard-coded to SentenceScope.TXT, as in every entry of this class; a
            /// text that needs another scope needs its own property, since the getter takes no
            /// parameter.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsRemoveAlternativeText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsRemoveAlternativeText,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsRemoveAlternativeText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Example of the naming rule: this getter reads
            /// _FlatTreeRowCreatorsConvertAlternativeText for ScreenCode and
            /// _FlatTreeRowCreatorsConvertAlternativeText_DefaultValue for the default text.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsConvertAlternativeText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsConvertAlternativeText,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsConvertAlternativeText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Mirrors the entry above with the ConvertExtra constants; two properties pointing at
            /// the same constant would carry the same ScreenCode, so each entry keeps its own pair.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsConvertExtraText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsConvertExtraText,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsConvertExtraText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Because the getter allocates, reading this inside a loop builds a new wrapper on
            /// each pass; reading it once into a local gives one object for the whole loop.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsHideSelectedColumnsText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsHideSelectedColumnsText,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsHideSelectedColumnsText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Independent of the hide entry above: each getter reads only its own constants, so
            /// editing one default text leaves the other untouched.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsShowHiddenColumnsText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsShowHiddenColumnsText,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsShowHiddenColumnsText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Whatever a caller does with the returned wrapper stays with that one object, because
            /// the next read builds a new one from the same constants.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsAddColumnsMapText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsAddColumnsMapText,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAddColumnsMapText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The default is held inside a StringValueWrapper rather than as a plain string, so
            /// consumers reach the text through that wrapper's own members.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsCalculateBestCaseText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsCalculateBestCaseText,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsCalculateBestCaseText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Entries carry no index; their position in this class has no effect on how they are
            /// reached, since each is found only by its property name.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsCalculateAnalysisInformationText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsCalculateAnalysisInformationText,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsCalculateAnalysisInformationText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The three Collapse entries starting here have three Expand counterparts further
            /// down; all six read separate constants, so their keys and default texts can be set
            /// independently.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsCollapseAlternativeLinesText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsCollapseAlternativeLinesText,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsCollapseAlternativeLinesText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Same construction with the CollapseExtraLines constants; only the two constant names
            /// change between these sibling entries.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsCollapseExtraLinesText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsCollapseExtraLinesText,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsCollapseExtraLinesText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Last of the Collapse group; adding another member to the group means adding one more
            /// property with its own pair of constants.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsCollapseRemovedLinesText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsCollapseRemovedLinesText,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsCollapseRemovedLinesText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// First of the Expand group; it does not reuse any constant from the Collapse entries
            /// above, so a key changed on one side is not mirrored on the other.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsExpandAlternativeLinesText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsExpandAlternativeLinesText,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsExpandAlternativeLinesText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads the ExpandExtraLines pair; as with every entry, the returned wrapper is new
            /// and owned by the caller.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsExpandExtraLinesText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsExpandExtraLinesText,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsExpandExtraLinesText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Closes the Expand group with the ExpandRemovedLines constants, following the same
            /// three-assignment initializer.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsExpandRemovedLinesText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsExpandRemovedLinesText,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsExpandRemovedLinesText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Static and parameterless, the getter can be read wherever a TranslatorValueWrapper
            /// is expected, including static initializers, without any instance.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsImportFromExcelText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsImportFromExcelText,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsImportFromExcelText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Same pattern with the ExportExcel constants; the property name and the constant
            /// names follow the underscore and _DefaultValue rule.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsExportExcelText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsExportExcelText,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsExportExcelText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Only ScreenCode, ScopeCode and DefaultValue are set; any other member of the wrapper
            /// keeps the value its constructor gives it.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsSupplierEvaluationText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsSupplierEvaluationText,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsSupplierEvaluationText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads the SelectUnselectColumn pair; a single key serves here, with no separate
            /// entry for each state.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsSelectUnselectColumnText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsSelectUnselectColumnText,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsSelectUnselectColumnText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Same construction; the getter has no branches, so it returns the same field values
            /// on every read.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsGraphsText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsGraphsText,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsGraphsText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads the NewComparativeEvaluation pair into a new wrapper with the fixed TXT scope.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsNewComparativeEvaluationText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsNewComparativeEvaluationText,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsNewComparativeEvaluationText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Like the others, nothing is computed here; the result depends only on the two
            /// constants named after the property.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsConsiderComputedScoreText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsConsiderComputedScoreText,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsConsiderComputedScoreText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The left and right boundary entries and the plain Input entry after them are three
            /// separate keys; none takes its text from another.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsInputLeftBoundaryText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsInputLeftBoundaryText,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsInputLeftBoundaryText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Counterpart of the entry above; each getter holds its own ScreenCode, so a consumer
            /// can tell the two apart by that code.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsInputRightBoundaryText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsInputRightBoundaryText,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsInputRightBoundaryText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Plain Input entry; its constants are distinct names from the two boundary entries
            /// even though the property names share a prefix.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsInputText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsInputText,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsInputText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Worked example: reading this property twice yields two wrappers for which
            /// ReferenceEquals is false, while both carry ScreenCode equal to
            /// _FlatTreeRowCreatorsFromText.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsFromText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsFromText,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsFromText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Pairs by name with the From entry above, but the code ties them together in no way;
            /// each getter stands alone.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsToText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsToText,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsToText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads the HideEvent pair; the fixed TXT scope applies here as everywhere in this
            /// class.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsHideEventText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsHideEventText,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsHideEventText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Same construction with the HideAllType constants; only the constant names differ
            /// from its neighbours.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsHideAllTypeText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsHideAllTypeText,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsHideAllTypeText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// From here on the property names drop the Text suffix, yet the getters follow the
            /// same rule: the constants read are the property name with a leading underscore, and
            /// that name with _DefaultValue appended.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsEditItem
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsEditItem,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsEditItem_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads the DuplicateItem pair; a new wrapper is built on each access.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsDuplicateItem
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsDuplicateItem,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsDuplicateItem_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Same construction with the RemoveItem constants and the fixed TXT scope.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsRemoveItem
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsRemoveItem,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsRemoveItem_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads the DetailItem pair; the property has no setter, so callers cannot replace it.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsDetailItem
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsDetailItem,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsDetailItem_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Same pattern; the name has no Item or Text suffix, but the constants still match the
            /// property name exactly.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsDifferentiatedValues
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsDifferentiatedValues,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsDifferentiatedValues_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads the AddItem pair into a new wrapper; no state is kept between reads.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsAddItem
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsAddItem,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAddItem_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Separate from the AddItem entry above: its own constants, its own ScreenCode.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsAddExtraItem
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsAddExtraItem,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAddExtraItem_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads the CreateAlternativeItem pair with the same three assignments as every other
            /// entry.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsCreateAlternativeItem
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsCreateAlternativeItem,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsCreateAlternativeItem_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Same construction with the AddChapter constants.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsAddChapter
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsAddChapter,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAddChapter_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The irregular spacing in the ScopeCode assignment below changes nothing; it still
            /// sets SentenceScope.TXT like every other entry.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsCreatePlan
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsCreatePlan,
                        ScopeCode =SentenceScope.TXT ,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsCreatePlan_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Final entry; a new text is added by copying this shape and supplying both the
            /// screen-code constant and its _DefaultValue counterpart.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsConfirmPlan
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _FlatTreeRowCreatorsConfirmPlan,
                        ScopeCode = SentenceScope.TXT,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsConfirmPlan_DefaultValue)
                    };
                }
            }
        }
    }
}
