/*
 * Maps between the Serie, ReportParameter and TranslatorKeyValue entities and their data
 * contracts, and between service request and response messages and business transaction inputs and
 * outputs. Each contract comes in three forms: plain, create and update. Every single-object
 * Transform returns null for null input; otherwise it builds a new target and copies fields, and
 * it skips optional sources that are null so the target keeps its constructor defaults. List and
 * CUD overloads pass the list and a single-object converter to base-class helpers. Request and
 * response mappings pair a Transform, which checks for null and allocates, with a Fill that copies
 * fields and assumes both arguments are non-null.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.CommonBusiness.Entities.Common;
using AlneDex.CommonBusiness.Entities.Common.BusinessTransactions;
using AlneDex.CommonBusiness.Services.Contracts.Common.Generated;

namespace AlneDex.CommonBusiness.Services.Implementation.Common
{
    /// <summary>
    /// Adapter for Common service objects.
    /// Two types of transformation are available: 
    /// 1. from Business Entity
    /// 2. from Data Contract 
    /// </summary>
    public class CommonServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {
/// <summary>
/// Builds a plain data contract from a Serie. VersionNumber is not written here, although
/// Transform(SerieDataContract) reads it back, so a value that goes out through this overload and
/// returns carries whatever VersionNumber the contract had by default. Audit fields are set through
/// SOAAdapter only in this direction. None of the contract-to-entity mappings in this class copy
/// audit fields back.
/// </summary>
public static SerieDataContract Transform(Serie ent)
{
    SerieDataContract dc = null;
    if (ent != null)
    {
        dc = new SerieDataContract();
        dc.InternalUID = ent.InternalUID;
        // The shared helper sets the audit fields right after InternalUID and before any
        // Serie-specific field. Nothing here depends on that order beyond both being set on the
        // same fresh contract.
        SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
        dc.Name = ent.Name;
        dc.AlternateLabel = ent.AlternateLabel;
        // Value is wrapped only when it holds at least one item, so an empty entity list becomes a
        // null contract list. If an empty list goes out this way and comes back through
        // Transform(SerieDataContract), the new entity's Value is left unassigned rather than
        // empty. Example: three strings with HasMoreEntities true become a contract list of the
        // same three strings with HasMoreEntities true.
        if (ent.Value != null && ent.Value.Count>0)
	    {
            dc.Value = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.String>();
            // Items gets a fresh list so that AddRange fills a list instance owned by the
            // contract, not the entity's own list object.
            dc.Value.Items = new Fenlalio.CommonLibrary.Collections.CustomList<System.String>();
            dc.Value.HasMoreEntities = ent.Value.HasMoreEntities;
            dc.Value.Items.AddRange(ent.Value);
	    }
        // SecondValue follows the same rule as Value: if it is null or has no items, the
        // contract's SecondValue stays unassigned.
        if (ent.SecondValue != null && ent.SecondValue.Count>0)
	    {
            dc.SecondValue = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.String>();
            dc.SecondValue.Items = new Fenlalio.CommonLibrary.Collections.CustomList<System.String>();
            dc.SecondValue.HasMoreEntities = ent.SecondValue.HasMoreEntities;
            dc.SecondValue.Items.AddRange(ent.SecondValue);
	    }
        // Id is copied as it is, including zero or negative values. The reverse mappings use it to
        // decide whether to call MarkOld.
        dc.Id = ent.Id;
    }
    return dc;
}

/// <summary>
/// Converts a whole Serie list by passing it to the base-class helper. The single-Serie Transform
/// above is the per-item converter, and the delegate type picks that overload out of the Transform
/// method group.
/// </summary>
public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<SerieDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Serie> ents)
{
    return TransformEntityListToDataContractList(ents, Transform);
}

/// <summary>
/// Rebuilds a Serie from its plain contract. Unlike the entity-to-contract direction, a contract
/// list that is present but empty still gives the entity a non-null, empty list. VersionNumber is
/// copied back here.
/// </summary>
public static Serie Transform(SerieDataContract dc)
{
    Serie ent = null;
    if (dc != null)
    {
        ent = new Serie();
        ent.InternalUID = dc.InternalUID;
        // An Id above zero marks the new entity as old through MarkOld. For example, Id 42 calls
        // MarkOld, while Id 0 or -1 leaves the entity as constructed. The test reads dc.Id, so it
        // does not depend on ent.Id, which is only assigned further down.
        if (dc.Id > 0)
        {
            ent.MarkOld();
        }
        ent.Name = dc.Name;
        ent.AlternateLabel = dc.AlternateLabel;
        if (dc.Value != null)
	    {
            // The entity gets its own list instance filled from dc.Value.Items, and the list takes
            // over the contract's HasMoreEntities flag.
            ent.Value = new Fenlalio.CommonLibrary.Collections.CustomList<System.String>();
            ent.Value.HasMoreEntities = dc.Value.HasMoreEntities;
            ent.Value.AddRange(dc.Value.Items);
	    }
        if (dc.SecondValue != null)
	    {
            ent.SecondValue = new Fenlalio.CommonLibrary.Collections.CustomList<System.String>();
            ent.SecondValue.HasMoreEntities = dc.SecondValue.HasMoreEntities;
            ent.SecondValue.AddRange(dc.SecondValue.Items);
	    }
        ent.Id = dc.Id;
        // VersionNumber is restored from the plain contract. The entity-to-plain-contract mapping
        // never writes it.
        ent.VersionNumber = dc.VersionNumber;
    }
    return ent;
}

/// <summary>
/// Converts a list of plain contracts back into an EntityList through the base-class helper, using
/// the single-contract Transform as the converter.
/// </summary>
public static Fenlalio.CommonLibrary.Entities.EntityList<Serie> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<SerieDataContract> dcs)
{
    return TransformDataContractListToEntityList(dcs, Transform);
}

/// <summary>
/// Builds a plain ReportParameter contract. Name, Prompt, Type, IsRequired, IsMultiSelection and
/// EventTarget are copied unconditionally. Value, the three Assembly fields and PermittedValues are
/// copied only when non-null, so a null source leaves the fresh contract's default in place.
/// </summary>
public static ReportParameterDataContract Transform(ReportParameter ent)
{
    ReportParameterDataContract dc = null;
    if (ent != null)
    {
        dc = new ReportParameterDataContract();
        dc.InternalUID = ent.InternalUID;
        SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
        dc.Name = ent.Name;
        dc.Prompt = ent.Prompt;
        dc.Type = ent.Type;
        dc.IsRequired = ent.IsRequired;
        dc.IsMultiSelection = ent.IsMultiSelection;
        if (ent.Value != null)
	    {
            dc.Value = ent.Value;
	    }
        // The global:: qualifier is required because this class is also named
        // CommonServiceAdapter. Without it the call would bind to this class's own Transform
        // overloads instead of the library adapter that maps Event and EventLevel. These two
        // fields are passed with no null check, so null handling is up to that adapter.
        dc.Event = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(ent.Event);
        dc.EventLevel = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(ent.EventLevel);
        dc.EventTarget = ent.EventTarget;
        if (ent.AssemblyLocation != null)
	    {
            dc.AssemblyLocation = ent.AssemblyLocation;
	    }
        if (ent.AssemblyClass != null)
	    {
            dc.AssemblyClass = ent.AssemblyClass;
	    }
        if (ent.AssemblyMethod != null)
	    {
            dc.AssemblyMethod = ent.AssemblyMethod;
	    }
        // PermittedValues is converted by the Batchinput adapter only when present, so a null list
        // stays unassigned on the contract.
        if (ent.PermittedValues != null)
	    {
            dc.PermittedValues = Fenlalio.CommonLibrary.Services.Implementation.Batchinput.BatchinputServiceAdapter.Transform(ent.PermittedValues);
	    }
        // The plain contract gets Id but no VersionNumber. The update variant
        // TransformToUpdateAttributeGroup is the entity-to-contract path that writes
        // VersionNumber.
        dc.Id = ent.Id;
    }
    return dc;
}

/// <summary>
/// Converts a list of ReportParameter entities to a contract list through the base-class helper,
/// one item at a time via the overload above.
/// </summary>
public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReportParameterDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<ReportParameter> ents)
{
    return TransformEntityListToDataContractList(ents, Transform);
}

/// <summary>
/// Reverses the plain ReportParameter mapping and also restores VersionNumber. Fields that were
/// null on the contract are not assigned, so the new entity keeps its constructed values for them.
/// </summary>
public static ReportParameter Transform(ReportParameterDataContract dc)
{
    ReportParameter ent = null;
    if (dc != null)
    {
        ent = new ReportParameter();
        ent.InternalUID = dc.InternalUID;
        // Calls MarkOld when Id is above zero. Every contract-to-entity mapping in this class
        // applies this same rule.
        if (dc.Id > 0)
        {
            ent.MarkOld();
        }
        ent.Name = dc.Name;
        ent.Prompt = dc.Prompt;
        ent.Type = dc.Type;
        ent.IsRequired = dc.IsRequired;
        ent.IsMultiSelection = dc.IsMultiSelection;
        if (dc.Value != null)
	    {
            ent.Value = dc.Value;
	    }
        // Event and EventLevel go back through the library adapter, again qualified with global::
        // so they do not resolve to this class.
        ent.Event = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(dc.Event);
        ent.EventLevel = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(dc.EventLevel);
        ent.EventTarget = dc.EventTarget;
        if (dc.AssemblyLocation != null)
	    {
            ent.AssemblyLocation = dc.AssemblyLocation;
	    }
        if (dc.AssemblyClass != null)
	    {
            ent.AssemblyClass = dc.AssemblyClass;
	    }
        if (dc.AssemblyMethod != null)
	    {
            ent.AssemblyMethod = dc.AssemblyMethod;
	    }
        if (dc.PermittedValues != null)
	    {
            ent.PermittedValues = Fenlalio.CommonLibrary.Services.Implementation.Batchinput.BatchinputServiceAdapter.Transform(dc.PermittedValues);
	    }
        ent.Id = dc.Id;
        // VersionNumber is copied only after Id, and it is independent of the MarkOld decision
        // above.
        ent.VersionNumber = dc.VersionNumber;
    }
    return ent;
}

/// <summary>
/// Converts a list of plain ReportParameter contracts back to an EntityList through the base-class
/// helper.
/// </summary>
public static Fenlalio.CommonLibrary.Entities.EntityList<ReportParameter> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReportParameterDataContract> dcs)
{
    return TransformDataContractListToEntityList(dcs, Transform);
}

/// <summary>
/// Builds a plain TranslatorKeyValue contract. The three string keys are copied only when non-null,
/// and BusinessEventLabelTranslatorKeyValuesId only when it has a value, so missing data leaves the
/// contract's own defaults. VersionNumber is not written.
/// </summary>
public static TranslatorKeyValueDataContract Transform(TranslatorKeyValue ent)
{
    TranslatorKeyValueDataContract dc = null;
    if (ent != null)
    {
        dc = new TranslatorKeyValueDataContract();
        dc.InternalUID = ent.InternalUID;
        SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
        if (ent.TranslatorKey != null)
	    {
            dc.TranslatorKey = ent.TranslatorKey;
	    }
        if (ent.ReplacementKey != null)
	    {
            dc.ReplacementKey = ent.ReplacementKey;
	    }
        if (ent.DefaultValue != null)
	    {
            dc.DefaultValue = ent.DefaultValue;
	    }
        dc.Id = ent.Id;
        // HasValue guards the nullable link id. For example, 15 is copied and null is skipped.
        if (ent.BusinessEventLabelTranslatorKeyValuesId.HasValue)
	    {
            dc.BusinessEventLabelTranslatorKeyValuesId = ent.BusinessEventLabelTranslatorKeyValuesId;
	    }
    }
    return dc;
}

/// <summary>
/// Converts a TranslatorKeyValue list to a contract list through the base-class helper.
/// </summary>
public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<TranslatorKeyValueDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<TranslatorKeyValue> ents)
{
    return TransformEntityListToDataContractList(ents, Transform);
}

/// <summary>
/// Rebuilds a TranslatorKeyValue from its plain contract. Keys and the link id are guarded as on
/// the way out, and VersionNumber is restored even though the plain entity-to-contract mapping does
/// not send it.
/// </summary>
public static TranslatorKeyValue Transform(TranslatorKeyValueDataContract dc)
{
    TranslatorKeyValue ent = null;
    if (dc != null)
    {
        ent = new TranslatorKeyValue();
        ent.InternalUID = dc.InternalUID;
        // MarkOld depends only on dc.Id being above zero. A contract with Id 0 yields an entity in
        // its constructed state.
        if (dc.Id > 0)
        {
            ent.MarkOld();
        }
        if (dc.TranslatorKey != null)
	    {
            ent.TranslatorKey = dc.TranslatorKey;
	    }
        if (dc.ReplacementKey != null)
	    {
            ent.ReplacementKey = dc.ReplacementKey;
	    }
        if (dc.DefaultValue != null)
	    {
            ent.DefaultValue = dc.DefaultValue;
	    }
        ent.Id = dc.Id;
        if (dc.BusinessEventLabelTranslatorKeyValuesId.HasValue)
	    {
            ent.BusinessEventLabelTranslatorKeyValuesId = dc.BusinessEventLabelTranslatorKeyValuesId;
	    }
        // VersionNumber is the last field set and is copied unconditionally.
        ent.VersionNumber = dc.VersionNumber;
    }
    return ent;
}

/// <summary>
/// Converts a list of plain TranslatorKeyValue contracts back to an EntityList.
/// </summary>
public static Fenlalio.CommonLibrary.Entities.EntityList<TranslatorKeyValue> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<TranslatorKeyValueDataContract> dcs)
{
    return TransformDataContractListToEntityList(dcs, Transform);
}

/// <summary>
/// Create-contract variant for Serie. It has the same fields and the same rule that null or empty
/// lists become null as the plain mapping, and it includes Id. It writes no VersionNumber, which
/// the update variant adds.
/// </summary>
public static SerieCreateDataContract TransformToCreateAttributeGroup(Serie ent)
{
    SerieCreateDataContract dc = null;
    if (ent != null)
    {
        dc = new SerieCreateDataContract();
        dc.InternalUID = ent.InternalUID;
        SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
        dc.Name = ent.Name;
        dc.AlternateLabel = ent.AlternateLabel;
        // An empty Value list becomes a null contract list, exactly as in the plain mapping.
        if (ent.Value != null && ent.Value.Count>0)
	    {
            dc.Value = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.String>();
            dc.Value.Items = new Fenlalio.CommonLibrary.Collections.CustomList<System.String>();
            dc.Value.HasMoreEntities = ent.Value.HasMoreEntities;
            dc.Value.Items.AddRange(ent.Value);
	    }
        // SecondValue is wrapped only when it has at least one item. Its HasMoreEntities flag is
        // copied together with the items.
        if (ent.SecondValue != null && ent.SecondValue.Count>0)
	    {
            dc.SecondValue = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.String>();
            dc.SecondValue.Items = new Fenlalio.CommonLibrary.Collections.CustomList<System.String>();
            dc.SecondValue.HasMoreEntities = ent.SecondValue.HasMoreEntities;
            dc.SecondValue.Items.AddRange(ent.SecondValue);
	    }
        dc.Id = ent.Id;
    }
    return dc;
}

/// <summary>
/// List form of the Serie create mapping. The method group is named
/// TransformToCreateAttributeGroup, so the base-class helper receives the create converter and not
/// Transform.
/// </summary>
public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<SerieCreateDataContract> TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<Serie> ents)
{
    return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
}

/// <summary>
/// Builds a Serie from a create contract. It copies Id and may call MarkOld like the other
/// mappings, but it leaves VersionNumber at the entity's constructed value.
/// </summary>
public static Serie Transform(SerieCreateDataContract dc)
{
    Serie ent = null;
    if (dc != null)
    {
        ent = new Serie();
        ent.InternalUID = dc.InternalUID;
        // Even a create contract with an Id above zero marks the entity old. For example, Id 7
        // calls MarkOld.
        if (dc.Id > 0)
        {
            ent.MarkOld();
        }
        ent.Name = dc.Name;
        ent.AlternateLabel = dc.AlternateLabel;
        // A present but empty contract list becomes an empty entity list, which is not the same as
        // the null the entity-to-contract side produces for an empty list.
        if (dc.Value != null)
	    {
            ent.Value = new Fenlalio.CommonLibrary.Collections.CustomList<System.String>();
            ent.Value.HasMoreEntities = dc.Value.HasMoreEntities;
            ent.Value.AddRange(dc.Value.Items);
	    }
        if (dc.SecondValue != null)
	    {
            ent.SecondValue = new Fenlalio.CommonLibrary.Collections.CustomList<System.String>();
            ent.SecondValue.HasMoreEntities = dc.SecondValue.HasMoreEntities;
            ent.SecondValue.AddRange(dc.SecondValue.Items);
	    }
        ent.Id = dc.Id;
    }
    return ent;
}

/// <summary>
/// Converts a list of Serie create contracts back to an EntityList through the base-class helper.
/// </summary>
public static Fenlalio.CommonLibrary.Entities.EntityList<Serie> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<SerieCreateDataContract> dcs)
{
    return TransformDataContractListToEntityList(dcs, Transform);
}

/// <summary>
/// Update-contract variant for ReportParameter. It copies the plain mapping's fields, with the same
/// null guards, plus VersionNumber.
/// </summary>
public static ReportParameterUpdateDataContract TransformToUpdateAttributeGroup(ReportParameter ent)
{
    ReportParameterUpdateDataContract dc = null;
    if (ent != null)
    {
        dc = new ReportParameterUpdateDataContract();
        dc.InternalUID = ent.InternalUID;
        SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
        dc.Name = ent.Name;
        dc.Prompt = ent.Prompt;
        dc.Type = ent.Type;
        dc.IsRequired = ent.IsRequired;
        dc.IsMultiSelection = ent.IsMultiSelection;
        if (ent.Value != null)
	    {
            dc.Value = ent.Value;
	    }
        // Event and EventLevel are mapped by the library adapter through the global:: qualifier,
        // with no null check in this method.
        dc.Event = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(ent.Event);
        dc.EventLevel = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(ent.EventLevel);
        dc.EventTarget = ent.EventTarget;
        if (ent.AssemblyLocation != null)
	    {
            dc.AssemblyLocation = ent.AssemblyLocation;
	    }
        if (ent.AssemblyClass != null)
	    {
            dc.AssemblyClass = ent.AssemblyClass;
	    }
        if (ent.AssemblyMethod != null)
	    {
            dc.AssemblyMethod = ent.AssemblyMethod;
	    }
        if (ent.PermittedValues != null)
	    {
            dc.PermittedValues = Fenlalio.CommonLibrary.Services.Implementation.Batchinput.BatchinputServiceAdapter.Transform(ent.PermittedValues);
	    }
        dc.Id = ent.Id;
        // VersionNumber is copied into the contract only by the three update variants in this
        // class.
        dc.VersionNumber = ent.VersionNumber;
    }
    return dc;
}

/// <summary>
/// List form of the ReportParameter update mapping. Each item goes through
/// TransformToUpdateAttributeGroup.
/// </summary>
public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReportParameterUpdateDataContract> TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<ReportParameter> ents)
{
    return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
}

/// <summary>
/// Builds a ReportParameter from an update contract. The steps match the plain reverse mapping,
/// including MarkOld for Id above zero and restoring VersionNumber.
/// </summary>
public static ReportParameter Transform(ReportParameterUpdateDataContract dc)
{
    ReportParameter ent = null;
    if (dc != null)
    {
        ent = new ReportParameter();
        ent.InternalUID = dc.InternalUID;
        if (dc.Id > 0)
        {
            ent.MarkOld();
        }
        ent.Name = dc.Name;
        ent.Prompt = dc.Prompt;
        ent.Type = dc.Type;
        ent.IsRequired = dc.IsRequired;
        ent.IsMultiSelection = dc.IsMultiSelection;
        if (dc.Value != null)
	    {
            ent.Value = dc.Value;
	    }
        ent.Event = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(dc.Event);
        ent.EventLevel = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(dc.EventLevel);
        ent.EventTarget = dc.EventTarget;
        if (dc.AssemblyLocation != null)
	    {
            ent.AssemblyLocation = dc.AssemblyLocation;
	    }
        if (dc.AssemblyClass != null)
	    {
            ent.AssemblyClass = dc.AssemblyClass;
	    }
        if (dc.AssemblyMethod != null)
	    {
            ent.AssemblyMethod = dc.AssemblyMethod;
	    }
        // PermittedValues is converted by the Batchinput adapter only when present.
        if (dc.PermittedValues != null)
	    {
            ent.PermittedValues = Fenlalio.CommonLibrary.Services.Implementation.Batchinput.BatchinputServiceAdapter.Transform(dc.PermittedValues);
	    }
        ent.Id = dc.Id;
        ent.VersionNumber = dc.VersionNumber;
    }
    return ent;
}

/// <summary>
/// Converts a list of ReportParameter update contracts back to an EntityList.
/// </summary>
public static Fenlalio.CommonLibrary.Entities.EntityList<ReportParameter> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReportParameterUpdateDataContract> dcs)
{
    return TransformDataContractListToEntityList(dcs, Transform);
}

/// <summary>
/// Create variant for TranslatorKeyValue. It has the same guarded fields as the plain mapping and
/// writes no VersionNumber.
/// </summary>
public static TranslatorKeyValueCreateDataContract TransformToCreateAttributeGroup(TranslatorKeyValue ent)
{
    TranslatorKeyValueCreateDataContract dc = null;
    if (ent != null)
    {
        dc = new TranslatorKeyValueCreateDataContract();
        dc.InternalUID = ent.InternalUID;
        SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
        if (ent.TranslatorKey != null)
	    {
            dc.TranslatorKey = ent.TranslatorKey;
	    }
        if (ent.ReplacementKey != null)
	    {
            dc.ReplacementKey = ent.ReplacementKey;
	    }
        if (ent.DefaultValue != null)
	    {
            dc.DefaultValue = ent.DefaultValue;
	    }
        dc.Id = ent.Id;
        // The nullable link id is copied only when it has a value.
        if (ent.BusinessEventLabelTranslatorKeyValuesId.HasValue)
	    {
            dc.BusinessEventLabelTranslatorKeyValuesId = ent.BusinessEventLabelTranslatorKeyValuesId;
	    }
    }
    return dc;
}

/// <summary>
/// List form of the TranslatorKeyValue create mapping.
/// </summary>
public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<TranslatorKeyValueCreateDataContract> TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<TranslatorKeyValue> ents)
{
    return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
}

/// <summary>
/// Builds a TranslatorKeyValue from a create contract. VersionNumber is not read, so the entity
/// keeps its constructed value. Id and MarkOld follow the usual rule.
/// </summary>
public static TranslatorKeyValue Transform(TranslatorKeyValueCreateDataContract dc)
{
    TranslatorKeyValue ent = null;
    if (dc != null)
    {
        ent = new TranslatorKeyValue();
        ent.InternalUID = dc.InternalUID;
        if (dc.Id > 0)
        {
            ent.MarkOld();
        }
        if (dc.TranslatorKey != null)
	    {
            ent.TranslatorKey = dc.TranslatorKey;
	    }
        if (dc.ReplacementKey != null)
	    {
            ent.ReplacementKey = dc.ReplacementKey;
	    }
        if (dc.DefaultValue != null)
	    {
            ent.DefaultValue = dc.DefaultValue;
	    }
        ent.Id = dc.Id;
        // The link id is guarded by HasValue here too.
        if (dc.BusinessEventLabelTranslatorKeyValuesId.HasValue)
	    {
            ent.BusinessEventLabelTranslatorKeyValuesId = dc.BusinessEventLabelTranslatorKeyValuesId;
	    }
    }
    return ent;
}

/// <summary>
/// Converts a list of TranslatorKeyValue create contracts back to an EntityList.
/// </summary>
public static Fenlalio.CommonLibrary.Entities.EntityList<TranslatorKeyValue> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<TranslatorKeyValueCreateDataContract> dcs)
{
    return TransformDataContractListToEntityList(dcs, Transform);
}

/// <summary>
/// Update variant for Serie: the plain mapping, including its rule for empty lists, plus
/// VersionNumber.
/// </summary>
public static SerieUpdateDataContract TransformToUpdateAttributeGroup(Serie ent)
{
    SerieUpdateDataContract dc = null;
    if (ent != null)
    {
        dc = new SerieUpdateDataContract();
        dc.InternalUID = ent.InternalUID;
        SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
        dc.Name = ent.Name;
        dc.AlternateLabel = ent.AlternateLabel;
        // Empty or null Value lists become null on the update contract as well.
        if (ent.Value != null && ent.Value.Count>0)
	    {
            dc.Value = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.String>();
            dc.Value.Items = new Fenlalio.CommonLibrary.Collections.CustomList<System.String>();
            dc.Value.HasMoreEntities = ent.Value.HasMoreEntities;
            dc.Value.Items.AddRange(ent.Value);
	    }
        if (ent.SecondValue != null && ent.SecondValue.Count>0)
	    {
            dc.SecondValue = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.String>();
            dc.SecondValue.Items = new Fenlalio.CommonLibrary.Collections.CustomList<System.String>();
            dc.SecondValue.HasMoreEntities = ent.SecondValue.HasMoreEntities;
            dc.SecondValue.Items.AddRange(ent.SecondValue);
	    }
        dc.Id = ent.Id;
        // VersionNumber is written here, after Id. The plain and create variants write no
        // VersionNumber.
        dc.VersionNumber = ent.VersionNumber;
    }
    return dc;
}

/// <summary>
/// List form of the Serie update mapping.
/// </summary>
public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<SerieUpdateDataContract> TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<Serie> ents)
{
    return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
}

/// <summary>
/// Builds a Serie from an update contract. It matches the plain reverse mapping step for step,
/// including VersionNumber.
/// </summary>
public static Serie Transform(SerieUpdateDataContract dc)
{
    Serie ent = null;
    if (dc != null)
    {
        ent = new Serie();
        ent.InternalUID = dc.InternalUID;
        if (dc.Id > 0)
        {
            ent.MarkOld();
        }
        ent.Name = dc.Name;
        ent.AlternateLabel = dc.AlternateLabel;
        // A present but empty contract list still yields an empty, non-null entity list.
        if (dc.Value != null)
	    {
            ent.Value = new Fenlalio.CommonLibrary.Collections.CustomList<System.String>();
            ent.Value.HasMoreEntities = dc.Value.HasMoreEntities;
            ent.Value.AddRange(dc.Value.Items);
	    }
        if (dc.SecondValue != null)
	    {
            ent.SecondValue = new Fenlalio.CommonLibrary.Collections.CustomList<System.String>();
            ent.SecondValue.HasMoreEntities = dc.SecondValue.HasMoreEntities;
            ent.SecondValue.AddRange(dc.SecondValue.Items);
	    }
        ent.Id = dc.Id;
        ent.VersionNumber = dc.VersionNumber;
    }
    return ent;
}

/// <summary>
/// Converts a list of Serie update contracts back to an EntityList.
/// </summary>
public static Fenlalio.CommonLibrary.Entities.EntityList<Serie> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<SerieUpdateDataContract> dcs)
{
    return TransformDataContractListToEntityList(dcs, Transform);
}

/// <summary>
/// Create variant for ReportParameter. It copies the plain fields with the same null guards and
/// writes no VersionNumber.
/// </summary>
public static ReportParameterCreateDataContract TransformToCreateAttributeGroup(ReportParameter ent)
{
    ReportParameterCreateDataContract dc = null;
    if (ent != null)
    {
        dc = new ReportParameterCreateDataContract();
        dc.InternalUID = ent.InternalUID;
        SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
        dc.Name = ent.Name;
        dc.Prompt = ent.Prompt;
        dc.Type = ent.Type;
        dc.IsRequired = ent.IsRequired;
        dc.IsMultiSelection = ent.IsMultiSelection;
        if (ent.Value != null)
	    {
            dc.Value = ent.Value;
	    }
        dc.Event = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(ent.Event);
        dc.EventLevel = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(ent.EventLevel);
        dc.EventTarget = ent.EventTarget;
        if (ent.AssemblyLocation != null)
	    {
            dc.AssemblyLocation = ent.AssemblyLocation;
	    }
        if (ent.AssemblyClass != null)
	    {
            dc.AssemblyClass = ent.AssemblyClass;
	    }
        if (ent.AssemblyMethod != null)
	    {
            dc.AssemblyMethod = ent.AssemblyMethod;
	    }
        // PermittedValues is converted only when present.
        if (ent.PermittedValues != null)
	    {
            dc.PermittedValues = Fenlalio.CommonLibrary.Services.Implementation.Batchinput.BatchinputServiceAdapter.Transform(ent.PermittedValues);
	    }
        dc.Id = ent.Id;
    }
    return dc;
}

/// <summary>
/// List form of the ReportParameter create mapping.
/// </summary>
public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReportParameterCreateDataContract> TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<ReportParameter> ents)
{
    return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
}

/// <summary>
/// Builds a ReportParameter from a create contract. VersionNumber is left unset, and MarkOld still
/// applies for Id above zero.
/// </summary>
public static ReportParameter Transform(ReportParameterCreateDataContract dc)
{
    ReportParameter ent = null;
    if (dc != null)
    {
        ent = new ReportParameter();
        ent.InternalUID = dc.InternalUID;
        if (dc.Id > 0)
        {
            ent.MarkOld();
        }
        ent.Name = dc.Name;
        ent.Prompt = dc.Prompt;
        ent.Type = dc.Type;
        ent.IsRequired = dc.IsRequired;
        ent.IsMultiSelection = dc.IsMultiSelection;
        if (dc.Value != null)
	    {
            ent.Value = dc.Value;
	    }
        // Event and EventLevel are converted by the library adapter without a null guard.
        ent.Event = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(dc.Event);
        ent.EventLevel = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(dc.EventLevel);
        ent.EventTarget = dc.EventTarget;
        if (dc.AssemblyLocation != null)
	    {
            ent.AssemblyLocation = dc.AssemblyLocation;
	    }
        if (dc.AssemblyClass != null)
	    {
            ent.AssemblyClass = dc.AssemblyClass;
	    }
        if (dc.AssemblyMethod != null)
	    {
            ent.AssemblyMethod = dc.AssemblyMethod;
	    }
        if (dc.PermittedValues != null)
	    {
            ent.PermittedValues = Fenlalio.CommonLibrary.Services.Implementation.Batchinput.BatchinputServiceAdapter.Transform(dc.PermittedValues);
	    }
        ent.Id = dc.Id;
    }
    return ent;
}

/// <summary>
/// Converts a list of ReportParameter create contracts back to an EntityList.
/// </summary>
public static Fenlalio.CommonLibrary.Entities.EntityList<ReportParameter> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReportParameterCreateDataContract> dcs)
{
    return TransformDataContractListToEntityList(dcs, Transform);
}

/// <summary>
/// Update variant for TranslatorKeyValue. It copies the plain guarded fields plus VersionNumber,
/// which is written after the link id.
/// </summary>
public static TranslatorKeyValueUpdateDataContract TransformToUpdateAttributeGroup(TranslatorKeyValue ent)
{
    TranslatorKeyValueUpdateDataContract dc = null;
    if (ent != null)
    {
        dc = new TranslatorKeyValueUpdateDataContract();
        dc.InternalUID = ent.InternalUID;
        SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
        if (ent.TranslatorKey != null)
	    {
            dc.TranslatorKey = ent.TranslatorKey;
	    }
        if (ent.ReplacementKey != null)
	    {
            dc.ReplacementKey = ent.ReplacementKey;
	    }
        if (ent.DefaultValue != null)
	    {
            dc.DefaultValue = ent.DefaultValue;
	    }
        dc.Id = ent.Id;
        if (ent.BusinessEventLabelTranslatorKeyValuesId.HasValue)
	    {
            dc.BusinessEventLabelTranslatorKeyValuesId = ent.BusinessEventLabelTranslatorKeyValuesId;
	    }
        // VersionNumber is copied unconditionally in the update contract.
        dc.VersionNumber = ent.VersionNumber;
    }
    return dc;
}

/// <summary>
/// List form of the TranslatorKeyValue update mapping.
/// </summary>
public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<TranslatorKeyValueUpdateDataContract> TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<TranslatorKeyValue> ents)
{
    return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
}

/// <summary>
/// Builds a TranslatorKeyValue from an update contract, following the same guards as the plain
/// reverse mapping and restoring VersionNumber.
/// </summary>
public static TranslatorKeyValue Transform(TranslatorKeyValueUpdateDataContract dc)
{
    TranslatorKeyValue ent = null;
    if (dc != null)
    {
        ent = new TranslatorKeyValue();
        ent.InternalUID = dc.InternalUID;
        if (dc.Id > 0)
        {
            ent.MarkOld();
        }
        if (dc.TranslatorKey != null)
	    {
            ent.TranslatorKey = dc.TranslatorKey;
	    }
        if (dc.ReplacementKey != null)
	    {
            ent.ReplacementKey = dc.ReplacementKey;
	    }
        if (dc.DefaultValue != null)
	    {
            ent.DefaultValue = dc.DefaultValue;
	    }
        ent.Id = dc.Id;
        if (dc.BusinessEventLabelTranslatorKeyValuesId.HasValue)
	    {
            ent.BusinessEventLabelTranslatorKeyValuesId = dc.BusinessEventLabelTranslatorKeyValuesId;
	    }
        // VersionNumber is restored last.
        ent.VersionNumber = dc.VersionNumber;
    }
    return ent;
}

/// <summary>
/// Converts a list of TranslatorKeyValue update contracts back to an EntityList.
/// </summary>
public static Fenlalio.CommonLibrary.Entities.EntityList<TranslatorKeyValue> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<TranslatorKeyValueUpdateDataContract> dcs)
{
    return TransformDataContractListToEntityList(dcs, Transform);
}

/// <summary>
/// The request-to-input mappings below all share this shape. A null request gives a null input;
/// otherwise a new input is created and passed to the matching Fill. Fill checks neither of its
/// arguments.
/// </summary>
public static InitObjectContextEditModelBusinessTransactionInput Transform(InitObjectContextEditModelRequestMessage dc)
{
    InitObjectContextEditModelBusinessTransactionInput btInput = null;
    if (dc != null)
    {
        btInput = new InitObjectContextEditModelBusinessTransactionInput();
        Fill(btInput, dc);
    }
    return btInput;
}

/// <summary>
/// Copies MetaObjectContextId unconditionally and ControllerInitActionName only when present.
/// Calling Fill directly with a null btInput or dc throws NullReferenceException on the first
/// member access.
/// </summary>
public static void Fill(InitObjectContextEditModelBusinessTransactionInput btInput, InitObjectContextEditModelRequestMessage dc)
{
    btInput.MetaObjectContextId = dc.MetaObjectContextId;
    if (dc.ControllerInitActionName != null)
    {
        btInput.ControllerInitActionName = dc.ControllerInitActionName;
    }
}

/// <summary>
/// Creates an export input from the request, or returns null if there is no request.
/// </summary>
public static ExportReportBusinessTransactionInput Transform(ExportReportRequestMessage dc)
{
    ExportReportBusinessTransactionInput btInput = null;
    if (dc != null)
    {
        btInput = new ExportReportBusinessTransactionInput();
        Fill(btInput, dc);
    }
    return btInput;
}

/// <summary>
/// Copies the report path, label, export format and skin code as they are, and converts the
/// parameter list.
/// </summary>
public static void Fill(ExportReportBusinessTransactionInput btInput, ExportReportRequestMessage dc)
{
    btInput.ReportPath = dc.ReportPath;
    btInput.ReportLabel = dc.ReportLabel;
    btInput.ExportFormat = dc.ExportFormat;
    // The contract-to-entity list overloads in this class return EntityList, so the result is cast
    // to the CustomList type of the input field. An explicit cast like this is checked at run
    // time.
    btInput.ReportParameters = (Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Entities.Common.ReportParameter>)Transform(dc.ReportParameters);
    btInput.SkinCode = dc.SkinCode;
}

/// <summary>
/// Creates the bulk-action input from the request, or returns null if there is no request.
/// </summary>
public static InitObjectContextManagementBulkActionModelBusinessTransactionInput Transform(InitObjectContextManagementBulkActionModelRequestMessage dc)
{
    InitObjectContextManagementBulkActionModelBusinessTransactionInput btInput = null;
    if (dc != null)
    {
        btInput = new InitObjectContextManagementBulkActionModelBusinessTransactionInput();
        Fill(btInput, dc);
    }
    return btInput;
}

/// <summary>
/// InitialSearchParameters is converted by the library adapter with no null check. The perspective,
/// user and screen codes are copied as they are, and the init action name is copied only when
/// present.
/// </summary>
public static void Fill(InitObjectContextManagementBulkActionModelBusinessTransactionInput btInput, InitObjectContextManagementBulkActionModelRequestMessage dc)
{
    btInput.InitialSearchParameters = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(dc.InitialSearchParameters);
    btInput.PerpectiveName = dc.PerpectiveName;
    btInput.LoggedUserCode = dc.LoggedUserCode;
    btInput.ControllerScreenCode = dc.ControllerScreenCode;
    if (dc.ControllerInitActionName != null)
    {
        btInput.ControllerInitActionName = dc.ControllerInitActionName;
    }
}

/// <summary>
/// Creates the detail-model input from the request, or returns null if there is no request.
/// </summary>
public static InitObjectContextDetailModelBusinessTransactionInput Transform(InitObjectContextDetailModelRequestMessage dc)
{
    InitObjectContextDetailModelBusinessTransactionInput btInput = null;
    if (dc != null)
    {
        btInput = new InitObjectContextDetailModelBusinessTransactionInput();
        Fill(btInput, dc);
    }
    return btInput;
}

/// <summary>
/// Copies the same two fields as the edit-model request Fill, with the same guard on the action
/// name.
/// </summary>
public static void Fill(InitObjectContextDetailModelBusinessTransactionInput btInput, InitObjectContextDetailModelRequestMessage dc)
{
    btInput.MetaObjectContextId = dc.MetaObjectContextId;
    if (dc.ControllerInitActionName != null)
    {
        btInput.ControllerInitActionName = dc.ControllerInitActionName;
    }
}

/// <summary>
/// Creates the validation input from the request, or returns null if there is no request.
/// </summary>
public static ValidateReportParametersBusinessTransactionInput Transform(ValidateReportParametersRequestMessage dc)
{
    ValidateReportParametersBusinessTransactionInput btInput = null;
    if (dc != null)
    {
        btInput = new ValidateReportParametersBusinessTransactionInput();
        Fill(btInput, dc);
    }
    return btInput;
}

public static void Fill(ValidateReportParametersBusinessTransactionInput btInput, ValidateReportParametersRequestMessage dc)
{
    btInput.ReportPath = dc.ReportPath;
    // The cast works the same way as in the export Fill: an EntityList result is assigned to a
    // CustomList-typed field.
    btInput.ReportParameters = (Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Entities.Common.ReportParameter>)Transform(dc.ReportParameters);
}

/// <summary>
/// Creates the filter-data input from the request, or returns null if there is no request.
/// </summary>
public static GetDataSourceFilterDataBusinessTransactionInput Transform(GetDataSourceFilterDataRequestMessage dc)
{
    GetDataSourceFilterDataBusinessTransactionInput btInput = null;
    if (dc != null)
    {
        btInput = new GetDataSourceFilterDataBusinessTransactionInput();
        Fill(btInput, dc);
    }
    return btInput;
}

/// <summary>
/// Copies the three names with no null checks, so null values pass straight through.
/// </summary>
public static void Fill(GetDataSourceFilterDataBusinessTransactionInput btInput, GetDataSourceFilterDataRequestMessage dc)
{
    btInput.DataSourceName = dc.DataSourceName;
    btInput.FilterName = dc.FilterName;
    btInput.ConnectionStringName = dc.ConnectionStringName;
}

/// <summary>
/// Creates the reporting-parameters input from the request, or returns null if there is no request.
/// </summary>
public static InitReportingParametersEditModelBusinessTransactionInput Transform(InitReportingParametersEditModelRequestMessage dc)
{
    InitReportingParametersEditModelBusinessTransactionInput btInput = null;
    if (dc != null)
    {
        btInput = new InitReportingParametersEditModelBusinessTransactionInput();
        Fill(btInput, dc);
    }
    return btInput;
}

/// <summary>
/// Copies the report path and label unconditionally and the init action name only when present.
/// </summary>
public static void Fill(InitReportingParametersEditModelBusinessTransactionInput btInput, InitReportingParametersEditModelRequestMessage dc)
{
    btInput.ReportPath = dc.ReportPath;
    btInput.ReportLabel = dc.ReportLabel;
    if (dc.ControllerInitActionName != null)
    {
        btInput.ControllerInitActionName = dc.ControllerInitActionName;
    }
}

/// <summary>
/// Creates the data-source-series input from the request, or returns null if there is no request.
/// </summary>
public static GetDataSourceSeriesBusinessTransactionInput Transform(GetDataSourceSeriesRequestMessage dc)
{
    GetDataSourceSeriesBusinessTransactionInput btInput = null;
    if (dc != null)
    {
        btInput = new GetDataSourceSeriesBusinessTransactionInput();
        Fill(btInput, dc);
    }
    return btInput;
}

public static void Fill(GetDataSourceSeriesBusinessTransactionInput btInput, GetDataSourceSeriesRequestMessage dc)
{
    btInput.DataSourceName = dc.DataSourceName;
    // Parameters are converted by the Batchinput adapter and the result is cast to a CustomList of
    // Batchinput Parameter entities.
    btInput.Parameters = (Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Batchinput.Parameter>)global::Fenlalio.CommonLibrary.Services.Implementation.Batchinput.BatchinputServiceAdapter.Transform(dc.Parameters);
    btInput.ConnectionStringName = dc.ConnectionStringName;
    // CompanyCode is copied only when present. ConnectionStringName, on the line above, is copied
    // without a check.
    if (dc.CompanyCode != null)
    {
        btInput.CompanyCode = dc.CompanyCode;
    }
}

/// <summary>
/// Creates the management-model input from the request, or returns null if there is no request.
/// </summary>
public static InitObjectContextManagementModelBusinessTransactionInput Transform(InitObjectContextManagementModelRequestMessage dc)
{
    InitObjectContextManagementModelBusinessTransactionInput btInput = null;
    if (dc != null)
    {
        btInput = new InitObjectContextManagementModelBusinessTransactionInput();
        Fill(btInput, dc);
    }
    return btInput;
}

/// <summary>
/// Copies the same field set as the bulk-action request Fill.
/// </summary>
public static void Fill(InitObjectContextManagementModelBusinessTransactionInput btInput, InitObjectContextManagementModelRequestMessage dc)
{
    btInput.InitialSearchParameters = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(dc.InitialSearchParameters);
    btInput.PerpectiveName = dc.PerpectiveName;
    btInput.LoggedUserCode = dc.LoggedUserCode;
    btInput.ControllerScreenCode = dc.ControllerScreenCode;
    if (dc.ControllerInitActionName != null)
    {
        btInput.ControllerInitActionName = dc.ControllerInitActionName;
    }
}

/// <summary>
/// The output-to-response mappings below mirror the request side. A null output gives a null
/// response; otherwise Fill copies the fields and assumes both arguments are non-null.
/// </summary>
public static ExportReportResponseMessage Transform(ExportReportBusinessTransactionOuput btOutput)
{
    ExportReportResponseMessage dc = null;
    if (btOutput != null)
    {
        dc = new ExportReportResponseMessage();
        Fill(dc, btOutput);
    }
    return dc;
}

public static void Fill(ExportReportResponseMessage dc, ExportReportBusinessTransactionOuput btOutput)
{
    // ReportDocId is the only field this response receives.
    dc.ReportDocId = btOutput.ReportDocId;
}

/// <summary>
/// Creates the edit-model response from the output, or returns null if there is no output.
/// </summary>
public static InitObjectContextEditModelResponseMessage Transform(InitObjectContextEditModelBusinessTransactionOuput btOutput)
{
    InitObjectContextEditModelResponseMessage dc = null;
    if (btOutput != null)
    {
        dc = new InitObjectContextEditModelResponseMessage();
        Fill(dc, btOutput);
    }
    return dc;
}

/// <summary>
/// Each output field is copied only when non-null, or when it has a value in the case of
/// IsTypeCompany, so absent values leave the response's defaults. Compared with the detail-model
/// Fill, this one also carries RemovedFieldsList and IsTypeCompany.
/// </summary>
public static void Fill(InitObjectContextEditModelResponseMessage dc, InitObjectContextEditModelBusinessTransactionOuput btOutput)
{
    if (btOutput.MetaObjectContext != null)
    {
        dc.MetaObjectContext = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.MetaObjectContext);
    }
    if (btOutput.PageIdentificationList != null)
    {
        dc.PageIdentificationList = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.PageIdentificationList);
    }
    if (btOutput.FieldsList != null)
    {
        dc.FieldsList = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.FieldsList);
    }
    if (btOutput.RemovedFieldsList != null)
    {
        dc.RemovedFieldsList = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.RemovedFieldsList);
    }
    if (btOutput.EditMode != null)
    {
        dc.EditMode = btOutput.EditMode;
    }
    if (btOutput.SelectedFieldsList != null)
    {
        // Lists of Int64 and String are wrapped by the CustomListDataContract constructor rather
        // than converted by an adapter.
        dc.SelectedFieldsList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64>(btOutput.SelectedFieldsList);
    }
    if (btOutput.MetaObjectContextOptions != null)
    {
        dc.MetaObjectContextOptions = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.MetaObjectContextOptions);
    }
    if (btOutput.ObjectTypes != null)
    {
        dc.ObjectTypes = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.String>(btOutput.ObjectTypes);
    }
    if (btOutput.ObjectFieldNames != null)
    {
        dc.ObjectFieldNames = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.String>(btOutput.ObjectFieldNames);
    }
    if (btOutput.FieldTypes != null)
    {
        dc.FieldTypes = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.String>(btOutput.FieldTypes);
    }
    if (btOutput.CurrentUserAttribute != null)
    {
        dc.CurrentUserAttribute = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.CurrentUserAttribute);
    }
    if (btOutput.ValueParameters != null)
    {
        // This Transform is unqualified, so it binds within this class and its base. The other
        // nested fields use the library adapter.
        dc.ValueParameters = Transform(btOutput.ValueParameters);
    }
    if (btOutput.IsTypeCompany.HasValue)
    {
        dc.IsTypeCompany = btOutput.IsTypeCompany;
    }
}

/// <summary>
/// Creates the bulk-action response from the output, or returns null if there is no output.
/// </summary>
public static InitObjectContextManagementBulkActionModelResponseMessage Transform(InitObjectContextManagementBulkActionModelBusinessTransactionOuput btOutput)
{
    InitObjectContextManagementBulkActionModelResponseMessage dc = null;
    if (btOutput != null)
    {
        dc = new InitObjectContextManagementBulkActionModelResponseMessage();
        Fill(dc, btOutput);
    }
    return dc;
}

/// <summary>
/// Search and paging state is copied field by field, each only when present. This matches the
/// management-model response Fill, plus MetaObjectContextsSelected.
/// </summary>
public static void Fill(InitObjectContextManagementBulkActionModelResponseMessage dc, InitObjectContextManagementBulkActionModelBusinessTransactionOuput btOutput)
{
    if (btOutput.MatchingResult != null)
    {
        dc.MatchingResult = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.MatchingResult);
    }
    if (btOutput.SearchCriteria != null)
    {
        dc.SearchCriteria = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.SearchCriteria);
    }
    if (btOutput.DisplayAdvancedParams != null)
    {
        dc.DisplayAdvancedParams = btOutput.DisplayAdvancedParams;
    }
    if (btOutput.SearchExecuted != null)
    {
        dc.SearchExecuted = btOutput.SearchExecuted;
    }
    if (btOutput.PageNumber != null)
    {
        dc.PageNumber = btOutput.PageNumber;
    }
    if (btOutput.StartIndex != null)
    {
        dc.StartIndex = btOutput.StartIndex;
    }
    if (btOutput.EndIndex != null)
    {
        dc.EndIndex = btOutput.EndIndex;
    }
    if (btOutput.CurrentPagingStyle.HasValue)
    {
        dc.CurrentPagingStyle = btOutput.CurrentPagingStyle;
    }
    if (btOutput.CustomSearchMode.HasValue)
    {
        dc.CustomSearchMode = btOutput.CustomSearchMode;
    }
    if (btOutput.SelectedFolder != null)
    {
        dc.SelectedFolder = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.SelectedFolder);
    }
    if (btOutput.ExtraFolders != null)
    {
        dc.ExtraFolders = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.ExtraFolders);
    }
    if (btOutput.CustomQueryResult != null)
    {
        // The custom query result and its columns are converted by the Querybuilder adapter.
        dc.CustomQueryResult = global::Fenlalio.CommonLibrary.Services.Implementation.Querybuilder.QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryResult);
    }
    if (btOutput.CustomQueryColumns != null)
    {
        dc.CustomQueryColumns = global::Fenlalio.CommonLibrary.Services.Implementation.Querybuilder.QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryColumns);
    }
    if (btOutput.MetaObjectContextsSelected != null)
    {
        // The selected context ids are wrapped as an Int64 contract list only when present.
        dc.MetaObjectContextsSelected = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64>(btOutput.MetaObjectContextsSelected);
    }
}

/// <summary>
/// Creates the series response from the output, or returns null if there is no output.
/// </summary>
public static GetDataSourceSeriesResponseMessage Transform(GetDataSourceSeriesBusinessTransactionOuput btOutput)
{
    GetDataSourceSeriesResponseMessage dc = null;
    if (btOutput != null)
    {
        dc = new GetDataSourceSeriesResponseMessage();
        Fill(dc, btOutput);
    }
    return dc;
}

public static void Fill(GetDataSourceSeriesResponseMessage dc, GetDataSourceSeriesBusinessTransactionOuput btOutput)
{
    // Series is assigned with no null check, so what a null Series produces depends on the
    // overload its type selects.
    dc.Series = Transform(btOutput.Series);
}

/// <summary>
/// Creates the management-model response from the output, or returns null if there is no output.
/// </summary>
public static InitObjectContextManagementModelResponseMessage Transform(InitObjectContextManagementModelBusinessTransactionOuput btOutput)
{
    InitObjectContextManagementModelResponseMessage dc = null;
    if (btOutput != null)
    {
        dc = new InitObjectContextManagementModelResponseMessage();
        Fill(dc, btOutput);
    }
    return dc;
}

/// <summary>
/// Same guarded field copies as the bulk-action response Fill, without MetaObjectContextsSelected.
/// </summary>
public static void Fill(InitObjectContextManagementModelResponseMessage dc, InitObjectContextManagementModelBusinessTransactionOuput btOutput)
{
    if (btOutput.MatchingResult != null)
    {
        dc.MatchingResult = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.MatchingResult);
    }
    if (btOutput.SearchCriteria != null)
    {
        dc.SearchCriteria = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.SearchCriteria);
    }
    if (btOutput.DisplayAdvancedParams != null)
    {
        dc.DisplayAdvancedParams = btOutput.DisplayAdvancedParams;
    }
    if (btOutput.SearchExecuted != null)
    {
        dc.SearchExecuted = btOutput.SearchExecuted;
    }
    if (btOutput.PageNumber != null)
    {
        dc.PageNumber = btOutput.PageNumber;
    }
    if (btOutput.StartIndex != null)
    {
        dc.StartIndex = btOutput.StartIndex;
    }
    if (btOutput.EndIndex != null)
    {
        dc.EndIndex = btOutput.EndIndex;
    }
    if (btOutput.CurrentPagingStyle.HasValue)
    {
        dc.CurrentPagingStyle = btOutput.CurrentPagingStyle;
    }
    if (btOutput.CustomSearchMode.HasValue)
    {
        dc.CustomSearchMode = btOutput.CustomSearchMode;
    }
    if (btOutput.SelectedFolder != null)
    {
        dc.SelectedFolder = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.SelectedFolder);
    }
    if (btOutput.ExtraFolders != null)
    {
        dc.ExtraFolders = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.ExtraFolders);
    }
    if (btOutput.CustomQueryResult != null)
    {
        dc.CustomQueryResult = global::Fenlalio.CommonLibrary.Services.Implementation.Querybuilder.QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryResult);
    }
    if (btOutput.CustomQueryColumns != null)
    {
        dc.CustomQueryColumns = global::Fenlalio.CommonLibrary.Services.Implementation.Querybuilder.QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryColumns);
    }
}

/// <summary>
/// Creates the filter-data response from the output, or returns null if there is no output.
/// </summary>
public static GetDataSourceFilterDataResponseMessage Transform(GetDataSourceFilterDataBusinessTransactionOuput btOutput)
{
    GetDataSourceFilterDataResponseMessage dc = null;
    if (btOutput != null)
    {
        dc = new GetDataSourceFilterDataResponseMessage();
        Fill(dc, btOutput);
    }
    return dc;
}

public static void Fill(GetDataSourceFilterDataResponseMessage dc, GetDataSourceFilterDataBusinessTransactionOuput btOutput)
{
    // FilterData goes through the Batchinput adapter without a null guard.
    dc.FilterData = global::Fenlalio.CommonLibrary.Services.Implementation.Batchinput.BatchinputServiceAdapter.Transform(btOutput.FilterData);
}

/// <summary>
/// Creates the detail-model response from the output, or returns null if there is no output.
/// </summary>
public static InitObjectContextDetailModelResponseMessage Transform(InitObjectContextDetailModelBusinessTransactionOuput btOutput)
{
    InitObjectContextDetailModelResponseMessage dc = null;
    if (btOutput != null)
    {
        dc = new InitObjectContextDetailModelResponseMessage();
        Fill(dc, btOutput);
    }
    return dc;
}

/// <summary>
/// Follows the edit-model response Fill field for field, without RemovedFieldsList and
/// IsTypeCompany.
/// </summary>
public static void Fill(InitObjectContextDetailModelResponseMessage dc, InitObjectContextDetailModelBusinessTransactionOuput btOutput)
{
    if (btOutput.MetaObjectContext != null)
    {
        dc.MetaObjectContext = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.MetaObjectContext);
    }
    if (btOutput.PageIdentificationList != null)
    {
        dc.PageIdentificationList = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.PageIdentificationList);
    }
    if (btOutput.FieldsList != null)
    {
        dc.FieldsList = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.FieldsList);
    }
    if (btOutput.EditMode != null)
    {
        dc.EditMode = btOutput.EditMode;
    }
    if (btOutput.SelectedFieldsList != null)
    {
        dc.SelectedFieldsList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64>(btOutput.SelectedFieldsList);
    }
    if (btOutput.MetaObjectContextOptions != null)
    {
        dc.MetaObjectContextOptions = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.MetaObjectContextOptions);
    }
    if (btOutput.ObjectTypes != null)
    {
        dc.ObjectTypes = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.String>(btOutput.ObjectTypes);
    }
    if (btOutput.ObjectFieldNames != null)
    {
        dc.ObjectFieldNames = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.String>(btOutput.ObjectFieldNames);
    }
    if (btOutput.FieldTypes != null)
    {
        dc.FieldTypes = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.String>(btOutput.FieldTypes);
    }
    if (btOutput.CurrentUserAttribute != null)
    {
        dc.CurrentUserAttribute = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.CurrentUserAttribute);
    }
    if (btOutput.ValueParameters != null)
    {
        dc.ValueParameters = Transform(btOutput.ValueParameters);
    }
}

/// <summary>
/// Creates the validation response from the output, or returns null if there is no output.
/// </summary>
public static ValidateReportParametersResponseMessage Transform(ValidateReportParametersBusinessTransactionOuput btOutput)
{
    ValidateReportParametersResponseMessage dc = null;
    if (btOutput != null)
    {
        dc = new ValidateReportParametersResponseMessage();
        Fill(dc, btOutput);
    }
    return dc;
}

public static void Fill(ValidateReportParametersResponseMessage dc, ValidateReportParametersBusinessTransactionOuput btOutput)
{
    // ReportParameters is converted through this class's overloads without a null check.
    // IsRenderable is copied as it is.
    dc.ReportParameters = Transform(btOutput.ReportParameters);
    dc.IsRenderable = btOutput.IsRenderable;
}

/// <summary>
/// Creates the reporting-parameters response from the output, or returns null if there is no
/// output.
/// </summary>
public static InitReportingParametersEditModelResponseMessage Transform(InitReportingParametersEditModelBusinessTransactionOuput btOutput)
{
    InitReportingParametersEditModelResponseMessage dc = null;
    if (btOutput != null)
    {
        dc = new InitReportingParametersEditModelResponseMessage();
        Fill(dc, btOutput);
    }
    return dc;
}

public static void Fill(InitReportingParametersEditModelResponseMessage dc, InitReportingParametersEditModelBusinessTransactionOuput btOutput)
{
    if (btOutput.ReportPath != null)
    {
        dc.ReportPath = btOutput.ReportPath;
    }
    if (btOutput.ReportLabel != null)
    {
        dc.ReportLabel = btOutput.ReportLabel;
    }
    if (btOutput.ReportDescription != null)
    {
        dc.ReportDescription = btOutput.ReportDescription;
    }
    if (btOutput.ShowExportTypes != null)
    {
        dc.ShowExportTypes = btOutput.ShowExportTypes;
    }
    if (btOutput.SelectedExportType != null)
    {
        // This Transform is unqualified, so it resolves among this class's overloads. The
        // export-type mappings at the end of the class throw NotSupportedException for any value
        // they do not list.
        dc.SelectedExportType = Transform(btOutput.SelectedExportType);
    }
    if (btOutput.ListExportType != null)
    {
        dc.ListExportType = Transform(btOutput.ListExportType);
    }
    if (btOutput.ReportingParameters != null)
    {
        // The reporting parameters are converted through this class's overloads and only when
        // present.
        dc.ReportingParameters = Transform(btOutput.ReportingParameters);
    }
}

/// <summary>
/// Turns a CUD list contract for ReportParameter into an EntityList through the base-class helper.
/// The Transform method group is passed twice, and each argument binds to whichever overload
/// matches the helper's corresponding parameter type.
/// </summary>
public static Fenlalio.CommonLibrary.Entities.EntityList<ReportParameter> Transform(ReportParameterCUDListDataContract dc)
{
    return TransformCUDDataContractListToEntityList(dc, Transform, Transform);
}

public static ReportParameterCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<ReportParameter> list)
{
    // Builds a CUD list contract from an EntityList. The explicit type arguments name the CUD,
    // create and update contract types and the entity, and only the update converter is supplied.
    return TransformEntityListToCUDDataContractList<ReportParameterCUDListDataContract, ReportParameterCreateDataContract, ReportParameterUpdateDataContract, ReportParameter>(list, TransformToUpdateAttributeGroup);
}

public static Fenlalio.CommonLibrary.Entities.EntityList<TranslatorKeyValue> Transform(TranslatorKeyValueCUDListDataContract dc)
{
    // CUD list contract to EntityList for TranslatorKeyValue. Both converter arguments are
    // resolved from the Transform method group.
    return TransformCUDDataContractListToEntityList(dc, Transform, Transform);
}

public static TranslatorKeyValueCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<TranslatorKeyValue> list)
{
    // EntityList to CUD list contract for TranslatorKeyValue, supplying only the update converter.
    return TransformEntityListToCUDDataContractList<TranslatorKeyValueCUDListDataContract, TranslatorKeyValueCreateDataContract, TranslatorKeyValueUpdateDataContract, TranslatorKeyValue>(list, TransformToUpdateAttributeGroup);
}

public static Fenlalio.CommonLibrary.Entities.EntityList<Serie> Transform(SerieCUDListDataContract dc)
{
    // CUD list contract to EntityList for Serie. Both converter arguments are resolved from the
    // Transform method group.
    return TransformCUDDataContractListToEntityList(dc, Transform, Transform);
}

public static SerieCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<Serie> list)
{
    // EntityList to CUD list contract for Serie, supplying only the update converter.
    return TransformEntityListToCUDDataContractList<SerieCUDListDataContract, SerieCreateDataContract, SerieUpdateDataContract, Serie>(list, TransformToUpdateAttributeGroup);
}

/// <summary>
/// Maps the export-type contract value to the business enum. Only PDF_Documents_PDF_ is listed. Any
/// other value, including an unnamed number cast to the enum type, throws NotSupportedException.
/// </summary>
public static ExportTypesEnum Transform(ExportTypesDataContract enumDcValue)
{
    switch(enumDcValue)
    {
    case ExportTypesDataContract.PDF_Documents_PDF_:
        return ExportTypesEnum.PDF_Documents_PDF_;
    default:
        throw new NotSupportedException();
    }
}

public static ExportTypesEnum? Transform(ExportTypesDataContract? enumDcValue)
{
    // A null input returns null without reaching the switch. A value follows the same single-case
    // mapping as the non-nullable overload.
    if (enumDcValue.HasValue)
    {
        switch(enumDcValue.Value)
        {
        case ExportTypesDataContract.PDF_Documents_PDF_:
            return ExportTypesEnum.PDF_Documents_PDF_;
        default:
            throw new NotSupportedException();
        }
    }
    return null;
}

/// <summary>
/// A null or empty list returns null, not an empty list. Each item goes through the non-nullable
/// overload, so one unsupported item throws and no list is returned. For example, two PDF items
/// with HasMoreEntities true give a two-item list that keeps the flag.
/// </summary>
public static Fenlalio.CommonLibrary.Collections.CustomList<ExportTypesEnum> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<ExportTypesDataContract> enumDcListValue)
{
    Fenlalio.CommonLibrary.Collections.CustomList<ExportTypesEnum> enumListValue = null;
    if (enumDcListValue != null && enumDcListValue.Count > 0)
    {
        enumListValue = new Fenlalio.CommonLibrary.Collections.CustomList<ExportTypesEnum>();
        enumListValue.HasMoreEntities = enumDcListValue.HasMoreEntities;
        foreach(ExportTypesDataContract enumDcValue in enumDcListValue.Items)
        {
            enumListValue.Add(Transform(enumDcValue));
        }
    }
    return enumListValue;
}

/// <summary>
/// Maps the business export enum back to the contract enum. Only PDF_Documents_PDF_ is listed, and
/// anything else throws NotSupportedException.
/// </summary>
public static ExportTypesDataContract Transform(ExportTypesEnum enumValue)
{
    switch(enumValue)
    {
    case ExportTypesEnum.PDF_Documents_PDF_:
        return ExportTypesDataContract.PDF_Documents_PDF_;
    default:
        throw new NotSupportedException();
    }
}

public static ExportTypesDataContract? Transform(ExportTypesEnum? enumValue)
{
    // Null passes through as null. A value must be the PDF member or the method throws.
    if (enumValue.HasValue)
    {
        switch(enumValue.Value)
        {
        case ExportTypesEnum.PDF_Documents_PDF_:
            return ExportTypesDataContract.PDF_Documents_PDF_;
        default:
            throw new NotSupportedException();
        }
    }
    return null;
}

/// <summary>
/// A null or empty list gives null. Otherwise a contract list with a fresh Items list is filled one
/// converted value at a time, and HasMoreEntities is carried over. Any unsupported value aborts the
/// whole conversion with NotSupportedException.
/// </summary>
public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<ExportTypesDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<ExportTypesEnum> enumList)
{
    Fenlalio.CommonLibrary.SOA.CustomListDataContract<ExportTypesDataContract> enumDcListValue = null;
    if (enumList != null && enumList.Count > 0)
    {
        enumDcListValue = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ExportTypesDataContract>();
        enumDcListValue.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ExportTypesDataContract>();
        enumDcListValue.HasMoreEntities = enumList.HasMoreEntities;
        foreach(ExportTypesEnum enumValue in enumList)
        {
            enumDcListValue.Items.Add(Transform(enumValue));
        }
    }
    return enumDcListValue;
}
}
}
