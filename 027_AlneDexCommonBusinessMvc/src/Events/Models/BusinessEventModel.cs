/*
 * Event view models that plug into the MVC tree-model framework: BusinessEventModel adds a label
 * that is translated again on every read, while the value-node, collection and validator classes
 * are thin subclasses of their generated bases. Translation picks a language from the user or
 * transaction context or from configuration, looks a sentence up by key, and fills it from child
 * key/value nodes, either positionally through String.Format or by literal text replacement. Two
 * enum value nodes add comparison against enum member names given as strings.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using System.Collections.Generic;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    using AlneDex.Services.Marketplace.Contracts.Events;
    using AlneDex.Services.Community.Contracts.Company;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using AlneDex.CommonBusiness.Services.Contracts.Profile;
    using AlneDex.CommonBusiness.Mvc.Common.Models;

    /// <summary>
    /// Event model shown as a flat-tree node; its Label is recomputed from LabelTranslatorKey each
    /// time it is read.
    /// </summary>
    [Serializable]
    public class BusinessEventModel : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.BusinessEventModelGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeNode
    {
        /// <summary>
        /// Node returned by Label; the getter overwrites its Value whenever a translator key is
        /// present, so a caller holding this node sees the latest translation.
        /// </summary>
        private StringValueNode _label = new StringValueNode();
        /// <summary>
        /// Second lookup language, used only for sentence codes starting with "ProcedureProfile_";
        /// an empty value disables that retry.
        /// </summary>
        private StringValueNode _fallbackLanguage = new StringValueNode();

        /// <summary>
        /// The flat-tree code is the UniqueIdentifier value supplied by the generated base.
        /// </summary>
        public string GetFlatTreeUniqueCode()
        {
            return this.UniqueIdentifier.Value;
        }


        public override StringValueNode Label
        {
            get
            {
                // Without a non-empty key the node keeps whatever value it already had, such as
                // one set through the protected setter; with a key that has no sentence, the key
                // text itself becomes the label.
                if ((this.LabelTranslatorKey != null) && !string.IsNullOrEmpty(this.LabelTranslatorKey.Value))
                {
                    this._label.Value = BusinessEventModel.TranslateLabel(this.LabelTranslatorKey, this.LabelTranslatorKeyValues, "", this.FallbackLanguage.Value);                   
                }

                return this._label;
            }
            protected set
            {
                this._label = value;
            }
        }

        public StringValueNode FallbackLanguage
        {
            get
            {
                return this._fallbackLanguage;
            }
            protected set
            {
                this._fallbackLanguage = value;
            }
        }

        /// <summary>
        /// Looks the sentence up in the current language and retries in the fallback language only
        /// for the Embebed type; returns null when neither lookup finds one.
        /// </summary>
        private static string GetSentenceValue(string sentenceCode, string currentLanguage, string fallbackLanguage)
        {
            string label = null;
            // The key prefix alone picks the sentence type: "ProcedureProfile_Step1" is Embebed,
            // any other code is Technical.
            Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract sentenceType = sentenceCode.StartsWith("ProcedureProfile_") ? Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Embebed : Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Technical;
            label = Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSpecificSentenceValue(sentenceCode, currentLanguage, sentenceType, Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentScope);
            if ((label == null) && (sentenceType == Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Embebed) && !string.IsNullOrEmpty(fallbackLanguage))
            {
                label = Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSpecificSentenceValue(sentenceCode, fallbackLanguage, sentenceType, Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentScope);
            }

            return label;
        }

        /// <summary>
        /// Builds the display label for a translator key, or returns null when the key node is
        /// null, has no value or is empty. A found sentence is then filled from
        /// labelTranslatorKeyValues; a key with no sentence is returned as is.
        /// </summary>
        public static string TranslateLabel(StringValueNode labelTranslatorKey, TranslatorKeyValueModelValueNodeCollectionValueNode labelTranslatorKeyValues, string defaultLabel, string fallbackLanguage)
        {
            string translatedLabel = null;

            // Language precedence: the user context's language code, else the business
            // transaction's, else the MasterLanguageCode app setting.
            string currentLanguage = System.Configuration.ConfigurationManager.AppSettings["MasterLanguageCode"];

            if ((Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext != null) && !string.IsNullOrEmpty(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.GetLanguageCode()))
            {
                currentLanguage = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.GetLanguageCode();
            }
            else if ((Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext != null) && !string.IsNullOrEmpty(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetLanguageCode()))
            {
                currentLanguage = Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetLanguageCode();
            }

            //Check if there is a valid translator key and if the translator key is not empty
            if ((labelTranslatorKey != null) && (labelTranslatorKey.HasValue) && !string.IsNullOrEmpty(labelTranslatorKey.Value))
            {
                translatedLabel = GetSentenceValue(labelTranslatorKey.Value, currentLanguage, fallbackLanguage);
                if (!string.IsNullOrEmpty(translatedLabel))
                {
                    // Values are built only when the collection has children; each child
                    // contributes its translated sentence when its translator key resolves,
                    // otherwise its DefaultValue.
                    if (labelTranslatorKeyValues.HasValue && (labelTranslatorKeyValues.Value.ChildNodesCount > 0))
                    {
                        List<string> valuesForMessage = new List<string>();
                        Dictionary<string, string> valuesForMessageReplacement = new Dictionary<string, string>();

                        foreach (TranslatorKeyValueModelValueNode childNode in labelTranslatorKeyValues.Value.ChildNodes)
                        {
                            string valueForMessage = null;
                            if (!string.IsNullOrEmpty(childNode.Value.TranslatorKey.Value))
                            {
                                valueForMessage = GetSentenceValue(childNode.Value.TranslatorKey.Value, currentLanguage, fallbackLanguage);
                            }

                            if (string.IsNullOrEmpty(valueForMessage))
                            {
                                valueForMessage = childNode.Value.DefaultValue.Value;
                            }

                            // A child with a ReplacementKey becomes a literal search-and-replace
                            // pair, and a child without one is positional; Dictionary.Add throws
                            // if two children share a ReplacementKey.
                            if (!string.IsNullOrEmpty(childNode.Value.ReplacementKey.Value))
                            {
                                valuesForMessageReplacement.Add(childNode.Value.ReplacementKey.Value, valueForMessage);
                            }
                            else
                            {
                                valuesForMessage.Add(valueForMessage);
                            }
                        }

                        // Positional values fill {0}, {1} in child order: "Invoice {0} for {1}"
                        // with "42" and "North" gives "Invoice 42 for North". Format runs before
                        // the replacements, so braces in replacement values are not parsed;
                        // String.Format throws if the sentence uses an index beyond the supplied
                        // values.
                        if (valuesForMessage.Count > 0)
                        {
                            translatedLabel = String.Format(translatedLabel, valuesForMessage.ToArray());
                        }

                        if (valuesForMessageReplacement.Keys.Count > 0)
                        {
                            foreach (string key in valuesForMessageReplacement.Keys)
                            {
                                // Replace swaps every occurrence: with "#city#" mapped to "Oslo",
                                // "Go to #city#" becomes "Go to Oslo". Pairs are applied one after
                                // another, so a value containing another key's text can be
                                // replaced again.
                                translatedLabel = translatedLabel.Replace(key, valuesForMessageReplacement[key]);
                            }
                        }
                    }
                }
                else
                {
                    // No sentence found: the raw key is returned as the label and any key/value
                    // children are ignored.
                    translatedLabel = labelTranslatorKey.Value;
                }
            }

            return translatedLabel;
        }
    }
    
    /// <summary>
    /// Value node wrapping a single BusinessEventModel; both constructors only forward to the
    /// generated base.
    /// </summary>
    [Serializable]
    public class BusinessEventModelValueNode : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.BusinessEventModelValueNodeGenerated
    {
        public BusinessEventModelValueNode()
            : base()
        {
        }

        public BusinessEventModelValueNode(BusinessEventModel value)
            : base(value)
        {
        }
    }
    
    /// <summary>
    /// This and the next two classes are concrete types over the generated bases and add no
    /// members.
    /// </summary>
    [Serializable]
    public class BusinessEventModelCollection : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.BusinessEventModelCollectionGenerated
    {
    }

    [Serializable]
    public class BusinessEventModelValueNodeCollectionValueNode : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.BusinessEventModelValueNodeCollectionValueNodeGenerated
    {
    }
    
    [Serializable]
    public class BusinessEventModelValidator : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.BusinessEventModelValidatorGenerated
    {
    }
    
    /// <summary>
    /// Nullable enum value node for BusinessEventStateDataContract that can be compared with an
    /// enum member name; the string operators leave Equals(object) as the base defines it.
    /// </summary>
    [Serializable]
    public class BusinessEventStateValueNode : EnumValueNodeBase<BusinessEventStateDataContract>
    {
        public BusinessEventStateValueNode()
            : base()
        {
        }
        public BusinessEventStateValueNode(BusinessEventStateDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// A node with a value matches only a non-blank string naming that member; a null node or a
        /// node without a value matches only a null, empty or whitespace string. So an empty node
        /// == "" is true, while a node holding a value == "" is false.
        /// </summary>
        public static bool operator ==(BusinessEventStateValueNode v1, string v2)
        {
            if (((object)v1) != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse is case-sensitive here and throws ArgumentException when v2
                        // is neither a member name nor a number, so an unknown name fails instead
                        // of returning false.
                        return v1.Value.Value.Equals((BusinessEventStateDataContract)Enum.Parse(typeof(BusinessEventStateDataContract), v2));
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Returns exactly the negation of == for every mix of null node, empty value and blank
        /// string, including the same exception on an unrecognised name.
        /// </summary>
        public static bool operator !=(BusinessEventStateValueNode v1, string v2)
        {
            if (((object)v1) != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value.Equals((BusinessEventStateDataContract)Enum.Parse(typeof(BusinessEventStateDataContract), v2));
                    }
                    else
                    {
                        return true;
                    }
                }
            }

            if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }


        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }

    /// <summary>
    /// Collection of BusinessEventStateValueNode items holding nullable enum values.
    /// </summary>
    [Serializable]
    public class BusinessEventStateValueNodeCollection : PrimitiveValueNodeCollectionBase<BusinessEventStateValueNode, BusinessEventStateDataContract?>
    {
    }
    
    /// <summary>
    /// Same string-comparison rules as BusinessEventStateValueNode, applied to
    /// BuyerStateDataContract.
    /// </summary>
    [Serializable]
    public class BuyerStateValueNode : EnumValueNodeBase<BuyerStateDataContract>
    {
        public BuyerStateValueNode()
            : base()
        {
        }
        public BuyerStateValueNode(BuyerStateDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// True for a matching name on a node with a value, or for a blank string against a null
        /// node or one without a value; Enum.Parse throws on an unrecognised name.
        /// </summary>
        public static bool operator ==(BuyerStateValueNode v1, string v2)
        {
            if (((object)v1) != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return v1.Value.Value.Equals((BuyerStateDataContract)Enum.Parse(typeof(BuyerStateDataContract), v2));
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Negation of == in every case.
        /// </summary>
        public static bool operator !=(BuyerStateValueNode v1, string v2)
        {
            if (((object)v1) != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value.Equals((BuyerStateDataContract)Enum.Parse(typeof(BuyerStateDataContract), v2));
                    }
                    else
                    {
                        return true;
                    }
                }
            }

            if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }


        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }

    [Serializable]
    public class BuyerStateValueNodeCollection : PrimitiveValueNodeCollectionBase<BuyerStateValueNode, BuyerStateDataContract?>
    {
    }
    
}
