/*
 * Lazily builds one branch of the password policy display form: a field cell holding a nested
 * one-row table whose two cells carry a numeric box for the password validation period and a
 * drop-down for its period type. Each Initialize method creates its element only while the backing
 * field is null, links it to its parent element, calls the initializer of its child, and then adds
 * that child to its own collection. The element tree and the Model are shared state across the
 * methods. Calling the outer cell initializer therefore builds the whole branch top-down in a
 * fixed order, and repeated calls change nothing once the fields are set.
 */
using Newtonsoft.Json;
using System;
using System.Web;
using System.Web.Hosting;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Resources;
using Fenlalio.CommonLibrary.MvcBase.Resources.UrlResources;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers.ActionResults.Handlers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security.Authorization.FilterAttributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.SimpleValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.SimpleElements;
using Fenlalio.CommonLibrary.Services.Contracts.Security.Authorization;
using Fenlalio.CommonLibrary.Services.Contracts.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Translation;
using Fenlalio.CommonLibrary.Services.Proxy;
using Fenlalio.CommonLibrary.ServiceValueDeterminator;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
public abstract partial class PasswordPolicyDisplayControllerGenerated : CommunityControllerBase<PasswordPolicyDisplayModel>
{
/// <summary>
/// Entry point of this branch; the parent row field is read here as ParentElement, so the row
/// should already exist for the link to be set.
/// </summary>
public virtual void InitializeSIFSP2GenSITSIR2SIC5Element()
{
// The null guard makes this and every following initializer idempotent: a second call neither
// rebuilds the element nor adds its child twice.
if (_fdsSIFSP2GenTblSITTrSIR2TdSIC5 == null)
{
_fdsSIFSP2GenTblSITTrSIR2TdSIC5 = new MVCViewTableCell()
{
Controller = this,
Id = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC5",
CssClass = "Field",
ParentElement = this._fdsSIFSP2GenTblSITTrSIR2,
ChildElements = new MVCViewElementCollection<MVCViewElement>()
};
// The child initializer must run before the Add below; otherwise the child field could still be
// null when it is added.
InitializeSIFSP2GenSITSIR2SIC5SICT1Element();
this._fdsSIFSP2GenTblSITTrSIR2TdSIC5.ChildElements.Add((MVCViewElement)this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1);
}
}

/// <summary>
/// Nested table inside the field cell; it owns the single row that lays out the value box and the
/// period-type selector side by side.
/// </summary>
public virtual void InitializeSIFSP2GenSITSIR2SIC5SICT1Element()
{
if (_fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1 == null)
{
_fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1 = new MVCViewTable()
{
Controller = this,
Id = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC5_tblSICT1",
ParentElement = this._fdsSIFSP2GenTblSITTrSIR2TdSIC5,
ChildElements = new MVCViewElementCollection<MVCViewElement>()
};
InitializeSIFSP2GenSITSIR2SIC5SICT1SICTR1Element();
this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1.ChildElements.Add((MVCViewElement)this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1);
}
}

/// <summary>
/// Rows keep their cells in Cells rather than ChildElements, so cells are appended there in display
/// order.
/// </summary>
public virtual void InitializeSIFSP2GenSITSIR2SIC5SICT1SICTR1Element()
{
if (_fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1 == null)
{
_fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1 = new MVCViewTableRow()
{
Controller = this,
Id = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC5_tblSICT1_trSICTR1",
ParentElement = this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1,
Cells = new MVCViewTableCellCollection()
};
// Cell 1 (the numeric box) is built and added before cell 2 (the selector); swapping these pairs
// swaps the on-screen order.
InitializeSIFSP2GenSITSIR2SIC5SICT1SICTR1SICTC1Element();
this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1);
InitializeSIFSP2GenSITSIR2SIC5SICT1SICTR1SICTC2Element();
this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2);
}
}

public virtual void InitializeSIFSP2GenSITSIR2SIC5SICT1SICTR1SICTC1Element()
{
if (_fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1 == null)
{
_fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1 = new MVCViewTableCell()
{
Controller = this,
Id = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC5_tblSICT1_trSICTR1_tdSICTC1",
ParentElement = this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1,
ChildElements = new MVCViewElementCollection<MVCViewElement>()
};
// Builds the numeric box first so the field read on the next line is set before it is added to
// this cell.
InitializePasswordValidationPeriodElement();
this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1.ChildElements.Add((MVCViewElement)this._nbxPasswordValidationPeriod);
}
}

        /// <summary>
        /// Configures the numeric box from the model's current policy: binding, current value,
        /// optional range limits and a node identifier for the bound value node.
        /// </summary>
        public virtual void InitializePasswordValidationPeriodElement()
        {
            // One empty wrapper is shared as both HelpText and Title, so the box gets no help or
            // tooltip text by default.
            StringValueWrapper __default__ = new StringValueWrapper("");
            if (_nbxPasswordValidationPeriod == null)
            {
            // ValueNode is a lambda, so the policy value is read each time the binding is
            // evaluated rather than captured once here.
            var __tmp__ = new MvcViewNumericBox("Community.Users.PasswordPolicyDisplay.nbxPasswordValidationPeriod")
            {
                Controller = this,
                Id = "nbxPasswordValidationPeriod",
                Name = "PasswordValidationPeriod",
                MaskType = NumberDataMask.None,
                ValueNode = ()=>Model.CurrentPasswordPolicy.Value.PasswordValidationPeriod,
                AssociatedLabel = _lblPasswordValidationPeriodGen,
                ParentElement = this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1,
                HelpText = __default__,
                Title = __default__,
            };
            // The field is assigned only after the initializer finishes, so it holds a fully
            // configured box.
            this._nbxPasswordValidationPeriod = __tmp__;


            // Copies the bound node into Value as well, so the box has a value besides the
            // deferred ValueNode binding.
            this._nbxPasswordValidationPeriod.Value = Model.CurrentPasswordPolicy.Value.PasswordValidationPeriod;

                            // MinValue is copied only when the node exists and carries a minimum;
                            // otherwise the box keeps whatever minimum it had. For example, a node
                            // with MinValue 1 and no MaxValue gets a lower bound of 1 and no upper
                            // bound.
                            if (Model.CurrentPasswordPolicy.Value.PasswordValidationPeriod != null && Model.CurrentPasswordPolicy.Value.PasswordValidationPeriod.MinValue != null && Model.CurrentPasswordPolicy.Value.PasswordValidationPeriod.MinValue.HasValue)
                    _nbxPasswordValidationPeriod.MinValue = Model.CurrentPasswordPolicy.Value.PasswordValidationPeriod.MinValue;
                            // Same rule for the upper bound: an unset MaxValue leaves the box's
                            // maximum untouched.
                            if (Model.CurrentPasswordPolicy.Value.PasswordValidationPeriod != null && Model.CurrentPasswordPolicy.Value.PasswordValidationPeriod.MaxValue != null && Model.CurrentPasswordPolicy.Value.PasswordValidationPeriod.MaxValue.HasValue)
                    _nbxPasswordValidationPeriod.MaxValue = Model.CurrentPasswordPolicy.Value.PasswordValidationPeriod.MaxValue;
        // A node identifier is attached only when a policy is present, the node exists and it is
        // enabled; disabled nodes keep whatever NodeId they had.
        if (Model.CurrentPasswordPolicy.HasValue && Model.CurrentPasswordPolicy.Value.PasswordValidationPeriod != null && Model.CurrentPasswordPolicy.Value.PasswordValidationPeriod.IsEnabled)
        {
            var __nodeId__ = new MVCViewElementNodeIdentifier(Model.CurrentPasswordPolicy.Value.PasswordValidationPeriod);
            __nodeId__.Name = "nbxPasswordValidationPeriod";
            __nodeId__.Label = new StringValueWrapper("Password Validation Period:");
            // The sentence code points at the label's translation entry, while Label holds the
            // fixed English fallback text.
            __nodeId__.SentenceCode = new StringValueWrapper("Community.Users.PasswordPolicyDisplay.lblPasswordValidationPeriodGen");
            Model.CurrentPasswordPolicy.Value.PasswordValidationPeriod.NodeId = __nodeId__;
        }
            }
            }
/// <summary>
/// Second cell of the row, holding the period-type selector next to the numeric box.
/// </summary>
public virtual void InitializeSIFSP2GenSITSIR2SIC5SICT1SICTR1SICTC2Element()
{
if (_fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2 == null)
{
_fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2 = new MVCViewTableCell()
{
Controller = this,
Id = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC5_tblSICT1_trSICTR1_tdSICTC2",
ParentElement = this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1,
ChildElements = new MVCViewElementCollection<MVCViewElement>()
};
InitializePasswordValidationPeriodTypeElement();
this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2.ChildElements.Add((MVCViewElement)this._selPasswordValidationPeriodType);
}
}

        /// <summary>
        /// Configures the period-type drop-down: options come from
        /// Model.PasswordValidationPeriodTypes, and the current policy value decides which option
        /// is selected.
        /// </summary>
        public virtual void InitializePasswordValidationPeriodTypeElement()
        {
            StringValueWrapper __default__ = new StringValueWrapper("");
            if (_selPasswordValidationPeriodType == null)
            {
            // The option creator calls the lambda for each entry of PasswordValidationPeriodTypes,
            // so the drop-down lists exactly those entries in that order.
            var __tmp__ = new MVCViewSelect("Community.Users.PasswordPolicyDisplay.selPasswordValidationPeriodType")
            {
                Controller = this,
                Id = "selPasswordValidationPeriodType",
                Name = "selPasswordValidationPeriodType",
                ValueNode = ()=>Model.CurrentPasswordPolicy.Value.PasswordValidationPeriodType,
                CssClass = "MVCViewDropDown",
                ParentElement = this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2,
                HelpText = __default__,
                Title = __default__,
                LoadMSDropdownScript = false,
                DropDownOrientation = MVCViewEnumDropDownOrientation.Default,
                ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<ValidationPeriodValueNode, Nullable<AlneDex.Services.Community.Contracts.Users.ValidationPeriodDataContract>>(Model.PasswordValidationPeriodTypes, (ValidationPeriodValueNode itemPasswordValidationPeriodType) =>
                            {
                                // Each option's sentence code, text and value all derive from the
                                // entry's ToString. An entry whose value prints as Days yields
                                // code Community.Users.ValidationPeriod.Days with text and value
                                // Days. An option is selected only when the policy's type has a
                                // value equal to that entry.
                                return new MVCViewOption("Community.Users.ValidationPeriod." + itemPasswordValidationPeriodType.Value.ToString())
                                {
                                    Text = new StringValueWrapper(itemPasswordValidationPeriodType.Value.ToString()),
                                    Value = new StringValueWrapper(itemPasswordValidationPeriodType.Value.ToString()),
                                    Selected = Model.CurrentPasswordPolicy.Value.PasswordValidationPeriodType.HasValue && Model.CurrentPasswordPolicy.Value.PasswordValidationPeriodType.Value.Equals(itemPasswordValidationPeriodType.Value)
                                };
                            })
            };
            this._selPasswordValidationPeriodType = __tmp__;


            // Registers the option sentence-code prefix once, with no duplicate on repeated
            // builds, so the per-option codes built above can be resolved.
            IncludedScreenCodes.AddIfNew("Community.Users.ValidationPeriod");

            // The label link is set after construction, using whatever the label field holds at
            // this moment.
            this._selPasswordValidationPeriodType.AssociatedLabel = _lblPasswordValidationPeriodTypeGen;
        // As for the numeric box, the identifier is attached only for a present policy with an
        // existing, enabled type node.
        if (Model.CurrentPasswordPolicy.HasValue && Model.CurrentPasswordPolicy.Value.PasswordValidationPeriodType != null && Model.CurrentPasswordPolicy.Value.PasswordValidationPeriodType.IsEnabled)
        {
            var __nodeId__ = new MVCViewElementNodeIdentifier(Model.CurrentPasswordPolicy.Value.PasswordValidationPeriodType);
            __nodeId__.Name = "selPasswordValidationPeriodType";
            __nodeId__.Label = new StringValueWrapper("Password Validation Period Type");
            __nodeId__.SentenceCode = new StringValueWrapper("Community.Users.PasswordPolicyDisplay.lblPasswordValidationPeriodTypeGen");
            Model.CurrentPasswordPolicy.Value.PasswordValidationPeriodType.NodeId = __nodeId__;
        }
            }
            }
        }
}
