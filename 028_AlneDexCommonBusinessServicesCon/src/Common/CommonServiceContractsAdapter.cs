/*
 * Maps read contracts for series, report parameters and translator key-value entries into their
 * create and update counterparts. Each source type has four overloads: a single-item create
 * mapping, a single-item update mapping, and list versions of both that call the single-item
 * method for each element. Create mappings copy the identifying and data fields, and update
 * mappings copy the same fields plus VersionNumber. The methods are static and keep no state, and
 * each returns null for null input.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Common {
    public static class CommonServiceContractsAdapter {
        /// <summary>
        /// Returns null for a null source. Otherwise it returns a new create contract whose fields
        /// are assigned one by one from the source, including Id and InternalUID but not
        /// VersionNumber.
        /// </summary>
        public static SerieCreateDataContract TransformToCreateAttributeGroup(SerieDataContract ent) {
            SerieCreateDataContract result = null;

            if (ent != null) {
                result = new SerieCreateDataContract();
                
                if (ent != null) {
                    result.InternalUID = ent.InternalUID;
                }
                result.Name = ent.Name;                
                result.AlternateLabel = ent.AlternateLabel;                                
                result.Value = ent.Value;                
                result.SecondValue = ent.SecondValue;                
                result.Id = ent.Id;
            }
            
            return result;
        }
        
        /// <summary>
        /// The CustomList&lt;SerieDataContract&gt; argument type selects this list overload. Both
        /// null and an empty list give null, not an empty list, so callers must check for null
        /// before using Items.
        /// </summary>
        public static CustomListDataContract<SerieCreateDataContract> TransformToCreateAttributeGroup(CustomList<SerieDataContract> ents) {
            CustomListDataContract<SerieCreateDataContract> result = null;

            if (ents != null && ents.Count > 0) {
                result = new CustomListDataContract<SerieCreateDataContract>();
                result.Items = new CustomList<SerieCreateDataContract>();
                // HasMoreEntities is carried over so the paging flag survives the mapping.
                result.HasMoreEntities = ents.HasMoreEntities;

                // Element order is kept. A null element becomes a null entry in Items, because the
                // single-item overload returns null for it, so a source of three items with one
                // null yields three Items with one null.
                foreach (SerieDataContract ent in ents) {
                    result.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return result;
        }

        /// <summary>
        /// Same field copy as the create mapping, plus VersionNumber, which the update contract
        /// carries and the create contract does not.
        /// </summary>
        public static SerieUpdateDataContract TransformToUpdateAttributeGroup(SerieDataContract ent) {
            SerieUpdateDataContract result = null;

            // Null input returns null, so a caller mapping an optional value needs no null check
            // of its own.
            if (ent != null) {
                result = new SerieUpdateDataContract();
                if (ent != null) {
                    result.InternalUID = ent.InternalUID;
                }
                result.Name = ent.Name;                
                result.AlternateLabel = ent.AlternateLabel;                                
                result.Value = ent.Value;                
                result.SecondValue = ent.SecondValue;                
                result.Id = ent.Id;                
                // VersionNumber is the only field that sets this result apart from the create
                // mapping of the same source.
                result.VersionNumber = ent.VersionNumber;
            }
            
            return result;
        }
        
        /// <summary>
        /// Same null-or-empty rule as the create list overload: an input with Count 0 returns null.
        /// </summary>
        public static CustomListDataContract<SerieUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<SerieDataContract> ents) {
            CustomListDataContract<SerieUpdateDataContract> result = null;

            if (ents != null && ents.Count > 0) {
                result = new CustomListDataContract<SerieUpdateDataContract>();
                result.Items = new CustomList<SerieUpdateDataContract>();
                result.HasMoreEntities = ents.HasMoreEntities;

                foreach (SerieDataContract ent in ents) {
                    result.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return result;
        }
        /// <summary>
        /// Copies fourteen fields plus InternalUID, but not VersionNumber. A field added to
        /// ReportParameterDataContract is not carried over unless a line is added for it here.
        /// </summary>
        public static ReportParameterCreateDataContract TransformToCreateAttributeGroup(ReportParameterDataContract ent) {
            ReportParameterCreateDataContract result = null;

            if (ent != null) {
                result = new ReportParameterCreateDataContract();
                
                if (ent != null) {
                    result.InternalUID = ent.InternalUID;
                }
                result.Name = ent.Name;                
                result.Prompt = ent.Prompt;                
                result.Type = ent.Type;                
                result.IsRequired = ent.IsRequired;                
                result.IsMultiSelection = ent.IsMultiSelection;                
                result.Value = ent.Value;                
                result.Event = ent.Event;                
                result.EventLevel = ent.EventLevel;                
                result.EventTarget = ent.EventTarget;                
                result.AssemblyLocation = ent.AssemblyLocation;                
                result.AssemblyClass = ent.AssemblyClass;                
                result.AssemblyMethod = ent.AssemblyMethod;                
                result.PermittedValues = ent.PermittedValues;                
                result.Id = ent.Id;
            }
            
            return result;
        }
        
        /// <summary>
        /// List form of the report parameter create mapping. Null or empty input gives null, and
        /// every element, null ones included, is mapped in order.
        /// </summary>
        public static CustomListDataContract<ReportParameterCreateDataContract> TransformToCreateAttributeGroup(CustomList<ReportParameterDataContract> ents) {
            CustomListDataContract<ReportParameterCreateDataContract> result = null;

            if (ents != null && ents.Count > 0) {
                result = new CustomListDataContract<ReportParameterCreateDataContract>();
                result.Items = new CustomList<ReportParameterCreateDataContract>();
                result.HasMoreEntities = ents.HasMoreEntities;

                foreach (ReportParameterDataContract ent in ents) {
                    result.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return result;
        }

        /// <summary>
        /// Update mapping of a report parameter: the same fourteen fields and InternalUID as the
        /// create mapping, plus VersionNumber. Both methods must be edited together when the fields
        /// change.
        /// </summary>
        public static ReportParameterUpdateDataContract TransformToUpdateAttributeGroup(ReportParameterDataContract ent) {
            ReportParameterUpdateDataContract result = null;

            // A null report parameter gives null here, and a null entry when called from the list
            // overload.
            if (ent != null) {
                result = new ReportParameterUpdateDataContract();
                if (ent != null) {
                    result.InternalUID = ent.InternalUID;
                }
                result.Name = ent.Name;                
                result.Prompt = ent.Prompt;                
                result.Type = ent.Type;                
                result.IsRequired = ent.IsRequired;                
                result.IsMultiSelection = ent.IsMultiSelection;                
                result.Value = ent.Value;                
                result.Event = ent.Event;                
                result.EventLevel = ent.EventLevel;                
                result.EventTarget = ent.EventTarget;                
                result.AssemblyLocation = ent.AssemblyLocation;                
                result.AssemblyClass = ent.AssemblyClass;                
                result.AssemblyMethod = ent.AssemblyMethod;                
                result.PermittedValues = ent.PermittedValues;                
                result.Id = ent.Id;                
                result.VersionNumber = ent.VersionNumber;
            }
            
            return result;
        }
        
        /// <summary>
        /// Null or empty input gives null. Otherwise the result holds one update contract per
        /// source element, with HasMoreEntities preserved.
        /// </summary>
        public static CustomListDataContract<ReportParameterUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ReportParameterDataContract> ents) {
            CustomListDataContract<ReportParameterUpdateDataContract> result = null;

            if (ents != null && ents.Count > 0) {
                result = new CustomListDataContract<ReportParameterUpdateDataContract>();
                result.Items = new CustomList<ReportParameterUpdateDataContract>();
                result.HasMoreEntities = ents.HasMoreEntities;

                foreach (ReportParameterDataContract ent in ents) {
                    result.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return result;
        }
        /// <summary>
        /// The translator key-value create mapping copies both keys, the default value, Id and
        /// BusinessEventLabelTranslatorKeyValuesId, without VersionNumber.
        /// </summary>
        public static TranslatorKeyValueCreateDataContract TransformToCreateAttributeGroup(TranslatorKeyValueDataContract ent) {
            TranslatorKeyValueCreateDataContract result = null;

            if (ent != null) {
                result = new TranslatorKeyValueCreateDataContract();
                
                if (ent != null) {
                    result.InternalUID = ent.InternalUID;
                }
                result.TranslatorKey = ent.TranslatorKey;                
                result.ReplacementKey = ent.ReplacementKey;                
                result.DefaultValue = ent.DefaultValue;                
                result.Id = ent.Id;                
                result.BusinessEventLabelTranslatorKeyValuesId = ent.BusinessEventLabelTranslatorKeyValuesId;
            }
            
            return result;
        }
        
        /// <summary>
        /// Null or empty input gives null. For example, a list of two entries with HasMoreEntities
        /// true yields two create contracts and HasMoreEntities true.
        /// </summary>
        public static CustomListDataContract<TranslatorKeyValueCreateDataContract> TransformToCreateAttributeGroup(CustomList<TranslatorKeyValueDataContract> ents) {
            CustomListDataContract<TranslatorKeyValueCreateDataContract> result = null;

            if (ents != null && ents.Count > 0) {
                result = new CustomListDataContract<TranslatorKeyValueCreateDataContract>();
                result.Items = new CustomList<TranslatorKeyValueCreateDataContract>();
                result.HasMoreEntities = ents.HasMoreEntities;

                foreach (TranslatorKeyValueDataContract ent in ents) {
                    result.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return result;
        }

        /// <summary>
        /// Update mapping for translator key-value entries: the create fields plus VersionNumber.
        /// </summary>
        public static TranslatorKeyValueUpdateDataContract TransformToUpdateAttributeGroup(TranslatorKeyValueDataContract ent) {
            TranslatorKeyValueUpdateDataContract result = null;

            if (ent != null) {
                result = new TranslatorKeyValueUpdateDataContract();
                if (ent != null) {
                    result.InternalUID = ent.InternalUID;
                }
                result.TranslatorKey = ent.TranslatorKey;                
                result.ReplacementKey = ent.ReplacementKey;                
                result.DefaultValue = ent.DefaultValue;                
                result.Id = ent.Id;                
                result.BusinessEventLabelTranslatorKeyValuesId = ent.BusinessEventLabelTranslatorKeyValuesId;                
                result.VersionNumber = ent.VersionNumber;
            }
            
            return result;
        }
        
        /// <summary>
        /// Same null-or-empty rule, element order and HasMoreEntities copy as the other list
        /// overloads.
        /// </summary>
        public static CustomListDataContract<TranslatorKeyValueUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<TranslatorKeyValueDataContract> ents) {
            CustomListDataContract<TranslatorKeyValueUpdateDataContract> result = null;

            if (ents != null && ents.Count > 0) {
                result = new CustomListDataContract<TranslatorKeyValueUpdateDataContract>();
                result.Items = new CustomList<TranslatorKeyValueUpdateDataContract>();
                result.HasMoreEntities = ents.HasMoreEntities;

                foreach (TranslatorKeyValueDataContract ent in ents) {
                    result.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return result;
        }
    }
}
